/*
 * The activity counterpart of the fragment event source: a QMUIFragmentActivity that implements
 * IMvxEventSourceActivity by raising one event per lifecycle override. Where each event is raised
 * relative to the base call fixes what subscribers see. Start, restart, resume and new-intent
 * events follow the base call, while pause, stop, destroy and save-state events precede it.
 * Creation is split over QMUI's OnCreateBefore and OnCreateAfter hooks. DisposeCalled is raised
 * only for Dispose(true).
 */
using Android.Content;
using MvvmCross.Base;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Base;
using OSBundle = Android.OS.Bundle;
using Result = Android.App.Result;
using Com.Qmuiteam.Qmui.Arch;

namespace tourism_android.Mvvm
{
    public abstract class MvxEventSourceQMUIFragmentActivity : QMUIFragmentActivity, IMvxEventSourceActivity
    {
        public event System.EventHandler DisposeCalled;
        public event System.EventHandler<MvxValueEventArgs<OSBundle>> CreateWillBeCalled;
        public event System.EventHandler<MvxValueEventArgs<OSBundle>> CreateCalled;
        public event System.EventHandler DestroyCalled;
        public event System.EventHandler<MvxValueEventArgs<Intent>> NewIntentCalled;
        public event System.EventHandler ResumeCalled;
        public event System.EventHandler PauseCalled;
        public event System.EventHandler StartCalled;
        public event System.EventHandler RestartCalled;
        public event System.EventHandler StopCalled;
        public event System.EventHandler<MvxValueEventArgs<OSBundle>> SaveInstanceStateCalled;
        public event System.EventHandler<MvxValueEventArgs<MvxStartActivityForResultParameters>> StartActivityForResultCalled;
        public event System.EventHandler<MvxValueEventArgs<MvxActivityResultParameters>> ActivityResultCalled;

        protected MvxEventSourceQMUIFragmentActivity()
        {
        }

/// <summary>
/// Used when the runtime wraps an existing Java instance.
/// </summary>
protected MvxEventSourceQMUIFragmentActivity(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void OnCreateBefore(OSBundle savedInstanceState)
        {
            // Unlike in the fragment, this is raised before the base hook, so subscribers run
            // ahead of QMUI's pre-create work.
            CreateWillBeCalled.Raise(this, savedInstanceState);
            base.OnCreateBefore(savedInstanceState);
        }

        /// <summary>
        /// Raises nothing; the creation events come from the Before and After hooks.
        /// </summary>
        protected override void OnCreate(OSBundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void OnCreateAfter(OSBundle savedInstanceState)
        {
            base.OnCreateAfter(savedInstanceState);
            CreateCalled.Raise(this, savedInstanceState);
        }

        protected override void OnDestroy()
        {
            DestroyCalled.Raise(this);
            base.OnDestroy();
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // Raised after the base handling, with the new intent as its value.
            NewIntentCalled.Raise(this, intent);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Raised after base.OnResume, the reverse of the order used for pause, so subscribers
            // see the activity already resumed.
            ResumeCalled.Raise(this);
        }

        protected override void OnPause()
        {
            PauseCalled.Raise(this);
            base.OnPause();
        }

        protected override void OnStart()
        {
            base.OnStart();
            StartCalled.Raise(this);
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            RestartCalled.Raise(this);
        }

        protected override void OnStop()
        {
            StopCalled.Raise(this);
            base.OnStop();
        }

        protected override void OnSaveInstanceState(OSBundle outState)
        {
            SaveInstanceStateCalled.Raise(this, outState);
            base.OnSaveInstanceState(outState);
        }

        public override void StartActivityForResult(Intent intent, int requestCode)
        {
            // Subscribers receive the intent and request code before the base starts the activity,
            // so they can record the request before any result arrives.
            StartActivityForResultCalled.Raise(this, new MvxStartActivityForResultParameters(intent, requestCode));
            base.StartActivityForResult(intent, requestCode);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Subscribers see the request code, result code and data before the base handling
            // runs.
            ActivityResultCalled.Raise(this, new MvxActivityResultParameters(requestCode, resultCode, data));
            base.OnActivityResult(requestCode, resultCode, data);
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose, not finalization, notifies subscribers.
            if (disposing)
                DisposeCalled.Raise(this);

            base.Dispose(disposing);
        }
    }
}
