// Stand-in for Android's android.app.Activity: a plain managed context with a window and the lifecycle the app's
// activities override. Nothing on the platform calls the lifecycle by itself: StartActivity (or the launcher) runs
// PerformLaunch on the main looper, pausing the activity on top of the task; Finish runs pause/stop/destroy and
// resumes the activity beneath; each step is reported to Application's lifecycle callbacks. An activity of another
// app started for a result stays pending (PendingRequest) until the host answers it through PerformActivityResult;
// meanwhile the app's activity is paused and stopped under it, and the answer restarts it, hands the result back and
// resumes it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : ContextWrapper {
		static readonly List<Activity> task = new List<Activity> ();
		Window window;

		public Activity () {}
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual Intent Intent { get; set; } = new Intent ();
		public Window Window => window ??= new Window (this);
		public Application Application => (Application) Android.App.Application.Context;
		public LayoutInflater LayoutInflater => LayoutInflater.From (this);
		public bool IsFinishing { get; private set; }
		public bool IsDestroyed { get; private set; }
		public Result ResultCode { get; private set; } = Result.Canceled;
		public Intent ResultData { get; private set; }
		/// <summary>The stand-in's own: the state the lifecycle has reached.</summary>
		public ActivityLifecycleState State { get; private set; }

		protected virtual void OnCreate (Bundle savedInstanceState) {}
		protected virtual void OnStart () {}
		protected virtual void OnRestart () {}
		protected virtual void OnResume () {}
		protected virtual void OnPause () {}
		protected virtual void OnStop () {}
		protected virtual void OnDestroy () {}
		protected virtual void OnNewIntent (Intent intent) {}
		protected virtual void OnSaveInstanceState (Bundle outState) {}
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) {}
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, Permission [] grantResults) {}
		public virtual void OnBackPressed () => Finish ();
		public virtual void OnConfigurationChanged (Configuration newConfig) {}

		public virtual void SetContentView (int layoutResID) => SetContentView (LayoutInflater.Inflate (layoutResID, null, false));
		public virtual void SetContentView (View view)
		{
			var decor = (ViewGroup) Window.DecorView;
			decor.RemoveAllViews ();
			decor.AddView (view);
		}

		public T FindViewById<T> (int id) where T : View => Window.DecorView.FindViewById<T> (id);

		public void RunOnUiThread (Action action)
		{
			if (Looper.MyLooper () == Looper.MainLooper)
				action ();
			else
				Looper.MainLooper.Enqueue (action);
		}

		/// <summary>The stand-in's own: the request started for a result in another app (gallery, camera, crop, settings), until it answers.</summary>
		public static (Activity Activity, Intent Intent, int RequestCode)? PendingRequest { get; set; }

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			if (intent.Component?.Type != null)
				StartActivity (intent);
			else {
				PendingRequest = (this, intent, requestCode);
				Looper.MainLooper.Enqueue (() => {
					if (State == ActivityLifecycleState.Resumed)
						PerformBackground ();
				});
			}
		}

		public void SetResult (Result resultCode, Intent data = null) { ResultCode = resultCode; ResultData = data; }

		/// <summary>The platform's answer comes back on the main looper through OnRequestPermissionsResult (see Context.Grant).</summary>
		public void RequestPermissions (string [] permissions, int requestCode)
		{
			var results = Grant (permissions);
			Looper.MainLooper.Enqueue (() => OnRequestPermissionsResult (requestCode, permissions, results));
		}

		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			Looper.MainLooper.Enqueue (() => {
				if (State == ActivityLifecycleState.Resumed)
					Step (ActivityLifecycleState.Paused, OnPause);
				var wasTop = task.LastOrDefault () == this;
				task.Remove (this);
				if (wasTop && task.LastOrDefault () is Activity below && below.State == ActivityLifecycleState.Paused)
					below.Step (ActivityLifecycleState.Resumed, below.OnResume);
				if (State == ActivityLifecycleState.Started || State == ActivityLifecycleState.Paused)
					Step (ActivityLifecycleState.Stopped, OnStop);
				Step (ActivityLifecycleState.Destroyed, OnDestroy);
				IsDestroyed = true;
			});
		}

		/// <summary>The stand-in's own: what the platform does to launch the activity (create, start, resume).</summary>
		public void PerformLaunch (Bundle savedInstanceState)
		{
			var top = task.LastOrDefault ();
			if (top?.State == ActivityLifecycleState.Resumed)
				top.Step (ActivityLifecycleState.Paused, top.OnPause);
			task.Add (this);
			Step (ActivityLifecycleState.Created, () => OnCreate (savedInstanceState));
			Step (ActivityLifecycleState.Started, OnStart);
			Step (ActivityLifecycleState.Resumed, OnResume);
		}

		/// <summary>The stand-in's own: the activity goes to the background (pause, stop) or comes back (restart, start, resume).</summary>
		public void PerformBackground ()
		{
			Step (ActivityLifecycleState.Paused, OnPause);
			Step (ActivityLifecycleState.Stopped, OnStop);
		}

		public void PerformForeground ()
		{
			OnRestart ();
			Step (ActivityLifecycleState.Started, OnStart);
			Step (ActivityLifecycleState.Resumed, OnResume);
		}

		/// <summary>The stand-in's own: a new intent for the running activity, as Android hands it over.</summary>
		public void PerformNewIntent (Intent intent) => OnNewIntent (intent);

		/// <summary>The stand-in's own: the result of an activity started for one, handed back (to a stopped activity
		/// after it restarts and before it resumes, as Android does).</summary>
		public void PerformActivityResult (int requestCode, Result resultCode, Intent data)
		{
			var stopped = State == ActivityLifecycleState.Stopped;
			if (stopped) {
				OnRestart ();
				Step (ActivityLifecycleState.Started, OnStart);
			}
			OnActivityResult (requestCode, resultCode, data);
			if (stopped)
				Step (ActivityLifecycleState.Resumed, OnResume);
		}

		void Step (ActivityLifecycleState state, Action body)
		{
			body ();
			State = state;
			Application.Current?.Dispatch (this, state);
		}
	}

	public enum ActivityLifecycleState { None, Created, Started, Resumed, Paused, Stopped, Destroyed }

	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }
}
