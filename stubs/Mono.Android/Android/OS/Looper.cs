// Stand-in for Android's android.os.Looper and Handler: the main thread's message queue. Nothing runs it
// by itself: the launcher loops it and tests drain it with RunPending, and the thread that does so is the
// main thread.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS {
	public class Looper : Java.Lang.Object {
		readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action> ();
		Thread thread;

		public static Looper MainLooper { get; } = new Looper ();

		public static Looper MyLooper () => MainLooper.thread == Thread.CurrentThread ? MainLooper : null;

		internal void Enqueue (Action action) => queue.Enqueue (action);

		/// <summary>The stand-in's own: runs what is queued, on the calling thread (the main thread from then on); returns how many ran.</summary>
		public int RunPending ()
		{
			thread = Thread.CurrentThread;
			int count = 0;
			while (queue.TryDequeue (out var action)) {
				action ();
				count++;
			}
			return count;
		}
	}

	public class Handler : Java.Lang.Object {
		readonly Looper looper;

		public Handler (Looper looper) { this.looper = looper; }
		protected Handler (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { looper = Looper.MainLooper; }

		public bool Post (Action action)
		{
			looper.Enqueue (action);
			return true;
		}
	}
}
