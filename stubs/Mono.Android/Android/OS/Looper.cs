// Stand-in for Android's android.os.Looper and Handler: the main thread's message queue. Nothing runs it
// by itself: the launcher loops it and tests drain it with RunPending, and the thread that does so is the
// main thread. A delayed post waits until its time has come.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS {
	public class Looper : Java.Lang.Object {
		readonly List<(DateTime At, Action Action, object Owner)> queue = new List<(DateTime, Action, object)> ();
		Thread thread;

		public static Looper MainLooper { get; } = new Looper ();

		public static Looper MyLooper () => MainLooper.thread == Thread.CurrentThread ? MainLooper : null;

		public Thread Thread => thread;

		internal void Enqueue (Action action, long delayMillis = 0, object owner = null)
		{
			lock (queue)
				queue.Add ((DateTime.UtcNow.AddMilliseconds (delayMillis), action, owner));
		}

		/// <summary>The stand-in's own: drops everything queued (a new device starts with an empty queue).</summary>
		public void Clear ()
		{
			lock (queue)
				queue.Clear ();
		}

		internal void RemoveAll (object owner)
		{
			lock (queue)
				queue.RemoveAll (e => e.Owner == owner);
		}

		/// <summary>The stand-in's own: runs what is queued and due, in order, on the calling thread (the main thread from then on); returns how many ran.</summary>
		public int RunPending ()
		{
			thread = Thread.CurrentThread;
			int count = 0;
			while (true) {
				Action action = null;
				lock (queue) {
					var i = queue.FindIndex (e => e.At <= DateTime.UtcNow);
					if (i >= 0) {
						action = queue [i].Action;
						queue.RemoveAt (i);
					}
				}
				if (action == null)
					return count;
				action ();
				count++;
			}
		}
	}

	public class Handler : Java.Lang.Object {
		readonly Looper looper;

		public Handler () : this (Looper.MainLooper) {}
		public Handler (Looper looper) { this.looper = looper; }
		protected Handler (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { looper = Looper.MainLooper; }

		public Looper Looper => looper;

		public virtual void HandleMessage (Message msg) {}

		public bool Post (Action action)
		{
			looper.Enqueue (action, 0, this);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			looper.Enqueue (action, delayMillis, this);
			return true;
		}

		public bool SendEmptyMessageDelayed (int what, long delayMillis)
		{
			looper.Enqueue (() => HandleMessage (new Message { What = what }), delayMillis, this);
			return true;
		}

		public bool SendEmptyMessage (int what) => SendEmptyMessageDelayed (what, 0);

		/// <summary>Drops what this handler queued (the token is not kept apart: null, as the app passes, means all).</summary>
		public void RemoveCallbacksAndMessages (Java.Lang.Object token) => looper.RemoveAll (this);
	}
}
