// Stand-in for Xamarin.Essentials.Platform on Android: the current activity, set by Init from the
// activity that starts the app, and the activities' lifecycle changes as an event.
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
        public static Activity CurrentActivity { get; private set; }

        public static event EventHandler<ActivityStateChangedEventArgs> ActivityStateChanged;

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
        }
    }
}
