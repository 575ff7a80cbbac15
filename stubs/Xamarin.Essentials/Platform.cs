// Stand-in for Xamarin.Essentials.Platform on Android: Init (called from the activity's OnCreate) registers for the
// application's activity lifecycle callbacks; CurrentActivity follows the activity that is resumed, and each
// lifecycle step of every activity is raised as ActivityStateChanged.
using System;
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public enum ActivityState
    {
        Created,
        Resumed,
        Paused,
        Destroyed,
        SaveInstanceState,
        Started,
        Stopped
    }

    public class ActivityStateChangedEventArgs : EventArgs
    {
        public ActivityStateChangedEventArgs(Activity activity, ActivityState state)
        {
            Activity = activity;
            State = state;
        }

        public Activity Activity { get; }

        public ActivityState State { get; }
    }

    public static class Platform
    {
        private static readonly LifecycleListener Listener = new LifecycleListener();
        private static Application application;

        /// <summary>
        /// This stub holds the activity by a strong reference, whereas Xamarin.Essentials keeps it
        /// in a WeakReference, so here a destroyed activity stays reachable.
        /// </summary>
        public static Activity CurrentActivity { get; private set; }

        public static event EventHandler<ActivityStateChangedEventArgs> ActivityStateChanged;

        /// <summary>
        /// The activity becomes the current one; the callbacks are registered once on its application.
        /// </summary>
        public static void Init(Activity activity, Bundle bundle)
        {
            if (application != activity.Application)
            {
                application?.UnregisterActivityLifecycleCallbacks(Listener);
                application = activity.Application;
                application.RegisterActivityLifecycleCallbacks(Listener);
            }
            CurrentActivity = activity;
        }

        private class LifecycleListener : Java.Lang.Object, Application.IActivityLifecycleCallbacks
        {
            /// <summary>
            /// In this stub a created activity does not become CurrentActivity; only a resumed one
            /// or Init's does. Xamarin.Essentials sets it on creation as well.
            /// </summary>
            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => Raise(activity, ActivityState.Created);

            public void OnActivityStarted(Activity activity) => Raise(activity, ActivityState.Started);

            public void OnActivityResumed(Activity activity)
            {
                CurrentActivity = activity;
                Raise(activity, ActivityState.Resumed);
            }

            public void OnActivityPaused(Activity activity) => Raise(activity, ActivityState.Paused);

            public void OnActivityStopped(Activity activity) => Raise(activity, ActivityState.Stopped);

            public void OnActivitySaveInstanceState(Activity activity, Bundle outState) => Raise(activity, ActivityState.SaveInstanceState);

            public void OnActivityDestroyed(Activity activity) => Raise(activity, ActivityState.Destroyed);

            private static void Raise(Activity activity, ActivityState state) =>
                ActivityStateChanged?.Invoke(null, new ActivityStateChangedEventArgs(activity, state));
        }
    }
}
