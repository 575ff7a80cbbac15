// Stand-in for MvvmCross.Droid.Support.Design: a bottom sheet dialog fragment with a view model and a
// binding context.
using Google.Android.Material.BottomSheet;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace MvvmCross.Droid.Support.Design
{
    /// <summary>
    /// This stub derives straight from BottomSheetDialogFragment and adds no event listeners,
    /// unlike MvvmCross, so nothing here creates its binding context or loads its view model.
    /// </summary>
    public abstract class MvxBottomSheetDialogFragment<TViewModel> : BottomSheetDialogFragment, IMvxFragmentView<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        private object _dataContext;

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                if (BindingContext != null)
                    BindingContext.DataContext = value;
            }
        }

        IMvxViewModel IMvxView.ViewModel
        {
            get => ViewModel;
            set => ViewModel = (TViewModel)value;
        }

        public TViewModel ViewModel
        {
            get => DataContext as TViewModel;
            set => DataContext = value;
        }

        public virtual string UniqueImmutableCacheTag => Tag;
    }
}
