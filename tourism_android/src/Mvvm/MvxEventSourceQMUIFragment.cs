/*
 * Turns a QMUIFragment into an MvvmCross event source by raising one event from each lifecycle
 * override; AMapManager and the binding adapter subscribe to these events. Most events are raised
 * before the base call, so subscribers act ahead of QMUI's own handling. CreateWillBeCalled and
 * CreateCalled come from QMUI's OnCreateBefore and OnCreateAfter hooks, each raised after the base
 * hook, not from OnCreate. DisposeCalled is raised only for Dispose(true).
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Base;
using MvvmCross.Platforms.Android.Views;

using Com.Qmuiteam.Qmui.Arch;
using AndroidX.Fragment.App;

namespace tourism_android.Mvvm
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    // MMP..androidx.fragment.app傻傻分不清楚，注意引入nuget包
    public abstract class MvxEventSourceQMUIFragment : QMUIFragment, IMvxEventSourceFragment
    {
        public event EventHandler<MvxValueEventArgs<Context>> AttachCalled;
        public event EventHandler<MvxValueEventArgs<Bundle>> CreateWillBeCalled;
        public event EventHandler<MvxValueEventArgs<Bundle>> CreateCalled;
        public event EventHandler<MvxValueEventArgs<MvxCreateViewParameters>> CreateViewCalled;
        public event EventHandler StartCalled;
        public event EventHandler ResumeCalled;
        public event EventHandler PauseCalled;
        public event EventHandler StopCalled;
        public event EventHandler DestroyViewCalled;
        public event EventHandler DestroyCalled;
        public event EventHandler DetachCalled;
        public event EventHandler DisposeCalled;
        public event EventHandler<MvxValueEventArgs<Bundle>> SaveInstanceStateCalled;

        public MvxEventSourceQMUIFragment()
        {
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java instance.
        /// </summary>
        public MvxEventSourceQMUIFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // https://stackoverflow.com/questions/29339558/what-is-the-difference-between-onattach-and-onactivitycreated-in-an-android-frag/29339939
        public override void OnAttach(Context context)
        {
            // Raised before base.OnAttach, with the context as its value.
            AttachCalled.Raise(this, context);
            base.OnAttach(context);
        }

        protected override void OnCreateBefore(Bundle savedInstanceState)
        {
            base.OnCreateBefore(savedInstanceState);
            CreateWillBeCalled.Raise(this, savedInstanceState);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            // Raises nothing here; the creation events come from the Before and After hooks.
            base.OnCreate(savedInstanceState);
            
        }

        protected override void OnCreateAfter(Bundle savedInstanceState)
        {
            base.OnCreateAfter(savedInstanceState);
            CreateCalled.Raise(this, savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            // Subscribers see the inflater, container and saved state before the base inflates and
            // returns the view.
            CreateViewCalled.Raise(this, new MvxCreateViewParameters(inflater, container, savedInstanceState));
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnStart()
        {
            StartCalled.Raise(this);
            base.OnStart();
        }

        public override void OnResume()
        {
            ResumeCalled.Raise(this);
            base.OnResume();
        }

        public override void OnPause()
        {
            PauseCalled.Raise(this);
            base.OnPause();
        }

        public override void OnStop()
        {
            StopCalled.Raise(this);
            base.OnStop();
        }

        public override void OnDestroyView()
        {
            DestroyViewCalled.Raise(this);
            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            // Raised first, so AMapManager destroys the map and the binding adapter clears
            // bindings before QMUI's OnDestroy runs. This also happens before MvxQMUIFragment
            // reports ViewDestroy to the view model.
            DestroyCalled.Raise(this);
            base.OnDestroy();
        }

        public override void OnDetach()
        {
            DetachCalled.Raise(this);
            base.OnDetach();
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose, not finalization, notifies subscribers; AMapManager clears
            // its map on this event.
            if (disposing)
                DisposeCalled.Raise(this);

            base.Dispose(disposing);
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            // Raised before the base writes its own state, so subscribers such as the map view add
            // to the same bundle.
            SaveInstanceStateCalled.Raise(this, outState);
            base.OnSaveInstanceState(outState);
        }
    }
}
