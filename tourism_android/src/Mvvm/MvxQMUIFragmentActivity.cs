/*
 * Hides the base ViewModel with one typed as TViewModel that casts the base value, so a view model
 * of another type fails at the cast.
 */
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace tourism_android.Mvvm
{
    public abstract class MvxQMUIFragmentActivity<TViewModel> : MvxQMUIFragmentActivity, IMvxAndroidView<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }
}
