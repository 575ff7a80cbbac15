/*
 * Shows a full-window dialog from the No_Opened_Page layout whose bound ClickCommand closes it.
 * OnCreateView inflates the layout, then assigns a fresh Model whose command calls Click, which
 * dismisses the dialog. Free only drops the view model.
 */
using System.Windows.Input;
using Android.Content;
using Android.OS;
using Android.Views;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using tourism_android.Mvvm;

namespace tourism_android.View
{
    internal class No_Opened_Dialog : DialogFragmentBase<No_Opened_Dialog.Model>
    {
        public override void Free()
        {
            ViewModel = null;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNormal, Resource.Style.Full_Window_Dialog);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.No_Opened_Page, null);
            ViewModel = new Model() { ClickCommand = new MvxCommand(Click) };
            return view;
        }

        private void Click()
        {
            // DismissAllowingStateLoss still dismisses after the host has saved its instance
            // state, where a plain Dismiss would throw.
            DismissAllowingStateLoss();
        }

        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
        }

        public class Model : MvxViewModel
        {
            private ICommand _eventHandler;
            /// <summary>
            /// The backing field is typed ICommand, but the setter only accepts MvxCommand, so the
            /// getter's cast back to MvxCommand holds for any value this setter stores.
            /// </summary>
            public MvxCommand ClickCommand
            {
                get => (MvxCommand)_eventHandler;
                set => SetProperty(ref _eventHandler, value);
            }
        }
    }
}
