/*
 * Shows a contact dialog whose copy command puts a fixed support string on the clipboard and then
 * closes the dialog. OnCreateView binds the close and copy commands to a new view model, and both
 * commands end in Dismiss.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Com.Qmuiteam.Qmui.Arch;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    public class User_Help_ContactUs : DialogFragmentBase<User_Help_ContactUs.Model>
    {
        public override void Free()
        {
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base call runs only for its side effects; its returned view is discarded in
            // favour of the binding-inflated layout below.
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.User_Help_ContactUs, null);

            // vm
            ViewModel = new Model
            {
                CloseClick = new MvxCommand(CloseClick),
                CopyWechart = new MvxCommand(CopyWechart),
            };

            return view;
        }

        private void CloseClick()
        {
            Dismiss();
        }

        private void CopyWechart()
        {
            Context.CopyToBoard("example_support");
            // Reuses the close handler so copying also dismisses the dialog.
            CloseClick();
        }

        public class Model : MvxViewModel
        {
            private MvxCommand _CopyWechart;
            public MvxCommand CopyWechart { get => _CopyWechart; set => SetProperty(ref _CopyWechart, value); }

            private MvxCommand _CloseClick;
            public MvxCommand CloseClick { get => _CloseClick; set => SetProperty(ref _CloseClick, value); }
        }
    }
}
