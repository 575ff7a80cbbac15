// Stand-in for MvvmCross.Platforms.Android.Views: fragment views and the cache of view models
// kept for views that are being re-created.
using System;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
    public interface IMvxFragmentView
    {
        string UniqueImmutableCacheTag { get; }
    }

    public interface IMvxFragmentView<TViewModel> : IMvxFragmentView
    {
    }

    public interface IMvxMultipleViewModelCache
    {
        /// <summary>
        /// Takes the view model cached for the type and tag out of the cache (null when none).
        /// </summary>
        IMvxViewModel GetAndClear(Type viewModelType, string viewTag);
    }
}
