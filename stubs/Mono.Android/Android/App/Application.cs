// Stand-in for Android's android.app.Application: the app's one application object (set when it is created) and
// the activity lifecycle callbacks registered on it; the activities report each lifecycle step to them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper {
		readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks> ();

		public Application () { Current = this; }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { Current = this; }

		internal static Application Current { get; private set; }
		/// <summary>The app's application object (a plain one when the app made none: Android always has one).</summary>
		public static Context Context => Current ?? new Application ();

		public override Context ApplicationContext => this;

		public virtual void OnCreate () {}

		public void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) => callbacks.Add (callback);
		public void UnregisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) => callbacks.Remove (callback);

		internal void Dispatch (Activity activity, ActivityLifecycleState state)
		{
			foreach (var c in callbacks.ToArray ())
				switch (state) {
				case ActivityLifecycleState.Created: c.OnActivityCreated (activity, null); break;
				case ActivityLifecycleState.Started: c.OnActivityStarted (activity); break;
				case ActivityLifecycleState.Resumed: c.OnActivityResumed (activity); break;
				case ActivityLifecycleState.Paused: c.OnActivityPaused (activity); break;
				case ActivityLifecycleState.Stopped: c.OnActivityStopped (activity); break;
				case ActivityLifecycleState.Destroyed: c.OnActivityDestroyed (activity); break;
				}
		}

		[Register ("android/app/Application$ActivityLifecycleCallbacks", DoNotGenerateAcw = true)]
		public interface IActivityLifecycleCallbacks : IJavaObject {
			void OnActivityCreated (Activity activity, Bundle savedInstanceState);
			void OnActivityStarted (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityStopped (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Bundle outState);
			void OnActivityDestroyed (Activity activity);
		}
	}
}
