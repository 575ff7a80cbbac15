using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;

namespace tourism_android.Mvvm
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    /// <summary>
    /// The screens' BindingInflate: a fragment or dialog inflates its layout bound to its view model.
    /// </summary>
    public static class MvxFragmentViewEx
    {
        public static View BindingInflate(this IMvxFragmentView fragment, int resourceId, ViewGroup viewGroup)
            => MvxBindingContextOwnerExtensions.BindingInflate(fragment, resourceId, viewGroup);
    }
}
