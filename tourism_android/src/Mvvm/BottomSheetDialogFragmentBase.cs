/*
 * Base for bottom-sheet dialog fragments whose Free hook runs both from OnDestroy and from
 * Dispose(true). Implementations may therefore be called twice and must tolerate a repeat.
 */
using MvvmCross.Droid.Support.Design;
using MvvmCross.ViewModels;

namespace tourism_android.Mvvm
{
    public abstract class BottomSheetDialogFragmentBase<TViewModel> : MvxBottomSheetDialogFragment<TViewModel> , IMemoryDispose where TViewModel : class, IMvxViewModel
    {

        public abstract void Free();


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                Free();
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            Free();
        }


    }
}
