// Stand-in for MvvmCross.Droid.Support.V4's fragment extensions.
using System;
using System.Linq;
using AndroidX.Fragment.App;
using MvvmCross.Platforms.Android.Views;

namespace MvvmCross.Droid.Support.V4
{
    public static class MvxFragmentExtensions
    {
        /// <summary>
        /// The fragment behind the view; null when the view is not a fragment.
        /// </summary>
        public static Fragment ToFragment(this IMvxFragmentView fragmentView)
        {
            return fragmentView as Fragment;
        }

        /// <summary>
        /// The view model type the view names through IMvxFragmentView&lt;TViewModel&gt;; null when it names none.
        /// </summary>
        public static Type FindAssociatedViewModelType(this IMvxFragmentView fragmentView)
        {
            return fragmentView.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxFragmentView<>))
                ?.GetGenericArguments()[0];
        }
    }
}
