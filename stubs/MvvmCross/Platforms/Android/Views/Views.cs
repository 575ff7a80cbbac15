// Stand-in for MvvmCross.Platforms.Android.Views (and .Views.Base): the view interfaces, the fragment and
// activity event sources, the cache of view models kept for views being re-created, and MvxActivity.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.ViewModels;
using AndroidActivity = Android.App.Activity;
using AndroidResult = Android.App.Result;

namespace MvvmCross.Platforms.Android.Views
{
    public interface IMvxView
    {
        object DataContext { get; set; }

        IMvxViewModel ViewModel { get; set; }
    }

    /// <summary>
    /// An Android view: it also holds the inflater the views built in it are bound with.
    /// </summary>
    public interface IMvxAndroidView : IMvxView, IMvxLayoutInflaterHolder
    {
    }

    public interface IMvxAndroidView<TViewModel> : IMvxAndroidView
    {
    }

    public interface IMvxFragmentView : IMvxBindingContextOwner, IMvxView
    {
        string UniqueImmutableCacheTag { get; }
    }

    public interface IMvxFragmentView<TViewModel> : IMvxFragmentView
    {
    }

    public interface IMvxMultipleViewModelCache
    {
        void Cache(IMvxViewModel toCache, string viewTag);

        /// <summary>
        /// Takes the view model cached for the type and tag out of the cache (null when none).
        /// </summary>
        IMvxViewModel GetAndClear(Type viewModelType, string viewTag);
    }

    public class MvxMultipleViewModelCache : IMvxMultipleViewModelCache
    {
        private readonly Dictionary<(Type, string), IMvxViewModel> _cache = new Dictionary<(Type, string), IMvxViewModel>();

        public void Cache(IMvxViewModel toCache, string viewTag) => _cache[(toCache.GetType(), viewTag)] = toCache;

        public IMvxViewModel GetAndClear(Type viewModelType, string viewTag)
        {
            if (viewModelType == null || !_cache.Remove((viewModelType, viewTag), out var viewModel))
                return null;
            return viewModel;
        }
    }

    /// <summary>
    /// A fragment that raises one event per lifecycle call.
    /// </summary>
    public interface IMvxEventSourceFragment
    {
        event EventHandler<MvxValueEventArgs<Context>> AttachCalled;
        event EventHandler<MvxValueEventArgs<Bundle>> CreateWillBeCalled;
        event EventHandler<MvxValueEventArgs<Bundle>> CreateCalled;
        event EventHandler<MvxValueEventArgs<MvxCreateViewParameters>> CreateViewCalled;
        event EventHandler StartCalled;
        event EventHandler ResumeCalled;
        event EventHandler PauseCalled;
        event EventHandler StopCalled;
        event EventHandler DestroyViewCalled;
        event EventHandler DestroyCalled;
        event EventHandler DetachCalled;
        event EventHandler DisposeCalled;
        event EventHandler<MvxValueEventArgs<Bundle>> SaveInstanceStateCalled;
    }

    public class MvxCreateViewParameters
    {
        public MvxCreateViewParameters(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Inflater = inflater;
            Container = container;
            SavedInstanceState = savedInstanceState;
        }

        public LayoutInflater Inflater { get; }

        public ViewGroup Container { get; }

        public Bundle SavedInstanceState { get; }
    }

    /// <summary>
    /// This stub is empty: it has no view model, binding context or lifecycle forwarding.
    /// MvvmCross's MvxActivity holds a view model and a binding context and reports its lifecycle
    /// to the view model.
    /// </summary>
    public class MvxActivity : AndroidActivity
    {
    }
}

namespace MvvmCross.Platforms.Android.Views.Base
{
    public interface IMvxStartActivityForResult
    {
        void MvxInternalStartActivityForResult(Intent intent, int requestCode);
    }

    public interface IMvxEventSourceActivity
    {
        event EventHandler DisposeCalled;
        event EventHandler<MvxValueEventArgs<Bundle>> CreateWillBeCalled;
        event EventHandler<MvxValueEventArgs<Bundle>> CreateCalled;
        event EventHandler DestroyCalled;
        event EventHandler<MvxValueEventArgs<Intent>> NewIntentCalled;
        event EventHandler ResumeCalled;
        event EventHandler PauseCalled;
        event EventHandler StartCalled;
        event EventHandler RestartCalled;
        event EventHandler StopCalled;
        event EventHandler<MvxValueEventArgs<Bundle>> SaveInstanceStateCalled;
        event EventHandler<MvxValueEventArgs<MvxStartActivityForResultParameters>> StartActivityForResultCalled;
        event EventHandler<MvxValueEventArgs<MvxActivityResultParameters>> ActivityResultCalled;
    }

    public class MvxStartActivityForResultParameters
    {
        public MvxStartActivityForResultParameters(Intent intent, int requestCode)
        {
            Intent = intent;
            RequestCode = requestCode;
        }

        public Intent Intent { get; }

        public int RequestCode { get; }
    }

    public class MvxActivityResultParameters
    {
        public MvxActivityResultParameters(int requestCode, AndroidResult resultCode, Intent data)
        {
            RequestCode = requestCode;
            ResultCode = resultCode;
            Data = data;
        }

        public int RequestCode { get; }

        public AndroidResult ResultCode { get; }

        public Intent Data { get; }
    }
}
