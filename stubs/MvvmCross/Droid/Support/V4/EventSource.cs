// Stand-in for MvvmCross.Droid.Support.V4.EventSource: the adapter that gives an event-source fragment
// its view model (from the cache, or the request in its Arguments, or a default one when it has Arguments
// or saved state without a request; none when it has neither) and its binding context, and the dialog
// fragment that raises the lifecycle events.
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using MvvmCross.Base;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace MvvmCross.Droid.Support.V4.EventSource
{
    public class MvxBindingFragmentAdapter
    {
        public const string ViewModelRequestBundleKey = "__mvxViewModelRequest";

        public MvxBindingFragmentAdapter(IMvxEventSourceFragment eventSource)
        {
            EventSource = eventSource;
            eventSource.CreateCalled += HandleCreateCalled;
            eventSource.CreateViewCalled += HandleCreateViewCalled;
            eventSource.SaveInstanceStateCalled += HandleSaveInstanceStateCalled;
            eventSource.DestroyViewCalled += HandleDestroyViewCalled;
        }

        protected IMvxEventSourceFragment EventSource { get; }

        public IMvxFragmentView FragmentView => (IMvxFragmentView)EventSource;

        private string CacheTag => string.IsNullOrWhiteSpace(FragmentView.UniqueImmutableCacheTag)
            ? FragmentView.GetType().Name
            : FragmentView.UniqueImmutableCacheTag;

        /// <summary>
        /// A view without a view model gets the one cached for it, or else one loaded from the request
        /// serialized in its Arguments, or else, when it has Arguments or saved state, one of the type it
        /// names with no parameters; with neither it gets none (the view makes its own).
        /// </summary>
        protected virtual void HandleCreateCalled(object sender, MvxValueEventArgs<Bundle> e)
        {
            if (FragmentView.ViewModel != null)
                return;
            var viewModelType = FragmentView.FindAssociatedViewModelType();
            if (Mvx.IoCProvider.TryResolve(out IMvxMultipleViewModelCache cache)
                && cache.GetAndClear(viewModelType, CacheTag) is IMvxViewModel cached)
            {
                FragmentView.ViewModel = cached;
                return;
            }
            var arguments = FragmentView.ToFragment()?.Arguments;
            if (arguments == null && e.Value == null)
                return;
            var serialized = arguments?.GetString(ViewModelRequestBundleKey);
            var request = serialized != null
                ? Mvx.IoCProvider.Resolve<IMvxNavigationSerializer>().Serializer.DeserializeObject<MvxViewModelRequest>(serialized)
                : viewModelType == null ? null : new MvxViewModelRequest(viewModelType);
            if (request != null)
                FragmentView.ViewModel = Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null);
        }

        /// <summary>
        /// Gives the view a binding context over the inflater, holding its current data context.
        /// </summary>
        protected virtual void HandleCreateViewCalled(object sender, MvxValueEventArgs<MvxCreateViewParameters> e)
        {
            var holder = new MvxSimpleLayoutInflaterHolder(e.Value.Inflater);
            if (FragmentView.BindingContext is IMvxAndroidBindingContext context)
                context.LayoutInflaterHolder = holder;
            else
                FragmentView.BindingContext = new MvxAndroidBindingContext(FragmentView.ToFragment()?.Activity, holder, FragmentView.DataContext);
        }

        protected virtual void HandleSaveInstanceStateCalled(object sender, MvxValueEventArgs<Bundle> e)
        {
            if (FragmentView.ViewModel != null && Mvx.IoCProvider.TryResolve(out IMvxMultipleViewModelCache cache))
                cache.Cache(FragmentView.ViewModel, CacheTag);
        }

        protected virtual void HandleDestroyViewCalled(object sender, EventArgs e)
        {
            FragmentView.BindingContext?.ClearAllBindings();
        }
    }

    /// <summary>
    /// Raises events for attach and create after the base call, the others before it.
    /// </summary>
    public abstract class MvxEventSourceDialogFragment : AppCompatDialogFragment, IMvxEventSourceFragment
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

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            AttachCalled.Raise(this, context);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            CreateWillBeCalled.Raise(this, savedInstanceState);
            base.OnCreate(savedInstanceState);
            CreateCalled.Raise(this, savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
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
            DestroyCalled.Raise(this);
            base.OnDestroy();
        }

        public override void OnDetach()
        {
            DetachCalled.Raise(this);
            base.OnDetach();
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            SaveInstanceStateCalled.Raise(this, outState);
            base.OnSaveInstanceState(outState);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DisposeCalled.Raise(this);
            base.Dispose(disposing);
        }
    }
}
