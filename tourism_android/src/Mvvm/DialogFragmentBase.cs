/*
 * Base for MvvmCross dialog fragments that adds a single QMUI tip dialog and a short error toast.
 * Show first removes any fragment already registered under the same tag. OnDestroy and
 * Dispose(true) both run FreeAll, which hides the tip dialog and then calls the subclass's Free,
 * so Free may run twice.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MvvmCross.Droid.Support.V4;
using MvvmCross.ViewModels;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Widget.Dialog;

namespace tourism_android.Mvvm
{
    public abstract class DialogFragmentBase<TViewModel> : MvxDialogFragment<TViewModel> , IQMUIDialog ,IMemoryDispose where TViewModel : class, IMvxViewModel
    {
        private QMUITipDialog tipDialog;
        public abstract void Free();

        #region Life
        public override void Show(AndroidX.Fragment.App.FragmentManager manager, string tag)
        {
            // A fragment already under this tag is removed in its own transaction before base.Show
            // adds the new one, so a repeated Show with the same tag replaces the old dialog
            // instead of stacking a second one.
            var transaction = manager.BeginTransaction();
            var fragment = manager.FindFragmentByTag(tag);
            if (fragment != null)
            {
                transaction.Remove(fragment);
            }
            transaction.Commit();

            base.Show(manager, tag);
        }


        public override void OnDestroy()
        {
            base.OnDestroy();
            FreeAll();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                FreeAll();
            }
        }
        #endregion
        #region Dialog
        public void ShowDialog(string msg, int icontype = 1)
        {
            // Only one tip dialog is kept: the previous one is dismissed before a new one is
            // built.
            HideDialog();

            tipDialog = new QMUITipDialog.Builder(Context)
                .SetIconType(icontype)
                .SetTipWord(msg)
                .Create();
            tipDialog.Show();
        }

        public void HideDialog()
        {
            tipDialog.DisposeEx(T =>
            {
                T.Dismiss();
            });
            tipDialog = null;
        }
        #endregion

        public void ShowErrToast(string msg)
        {
            // No toast is shown once the fragment has no Context.
            if (Context.IsNull())
                return;
            Toast.MakeText(Context, msg, ToastLength.Short)?.Show();
        }
        #region Private
        private void FreeAll()
        {
            HideDialog();
            Free();
        }
        #endregion

    }
}
