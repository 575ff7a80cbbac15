/*
 * A dialog with one bound action that closes it. OnCreate applies the brand dialog theme.
 * OnCreateView inflates the sign-in layout through MvvmCross binding and installs a Model whose
 * ClickCommand runs Click. Click dismisses the dialog, and Free only drops the view model
 * reference.
 */
using Android.OS;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using tourism_android.Tool;
using tourism_android.Mvvm;

namespace tourism_android.View
{
    using Android.Views;
    using MvvmCross.Commands;
    using MvvmCross.ViewModels;

    internal class PersonCenter_Signin_Dialog : DialogFragmentBase<PersonCenter_Signin_Dialog.Model>
    {
        public override void Free()
        {
            this.ViewModel = null;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle((int)Android.App.DialogFragmentStyle.Normal, Resource.Style.Theme_AppCompat_Dialog_Brand);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View view = this.BindingInflate(Resource.Layout.personCenter_signin_dialog, null);
            // A new Model is built on each view creation, so the bound command always targets this
            // dialog instance and the view just inflated.
            this.ViewModel = new Model
            {
                ClickCommand = new MvxCommand(Click),
            };
            return view;
        }
        private void Click()
        {
            // Dismissing with state loss allowed avoids the IllegalStateException that a plain
            // dismiss throws once the host has already saved its state.
            this.DismissAllowingStateLoss();
        }
        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
        }
        public class Model : MvxViewModel
        {
            private System.Windows.Input.ICommand _eventHandler;
            public MvxCommand ClickCommand
            {
                // The backing field is typed as ICommand, so the getter casts back. SetProperty
                // stores the value and raises change notification only when it differs.
                get { return (MvxCommand)_eventHandler; }
                set
                {
                    this.SetProperty(ref _eventHandler, value);
                }
            }
        }
    }
}
