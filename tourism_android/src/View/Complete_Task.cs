using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using tourism_android.Tool;
using tourism_android.Mvvm;
using AndroidX.CoordinatorLayout.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using AndroidX.Fragment.App;
using System.Windows.Input;
using MvvmCross.Commands;

namespace tourism_android.View
{
    /// <summary>
    /// Full-screen-style dialog using the DefaultDialog style whose only action, exposed as
    /// ClickCommand, closes it. The command is created when the view is built, so it is set only
    /// after OnCreateView has run.
    /// </summary>
    class Complete_Task : DialogFragmentBase<Complete_Task.Model>
    {
        public override void Free()
        {

        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The style is set in OnCreate because it has to be in place before the dialog's view
            // is created.
            SetStyle((int)DialogFragmentStyle.Normal, Resource.Style.DefaultDialog);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.Complete_Task, null);
                // The view model holds the command that layout bindings can reach; it points back
                // to Click on this dialog.
                ViewModel.ClickCommand = new MvxCommand(Click);
            return view;
        }

        void Click()
        {
            // Dismissing with state loss allowed closes the dialog even if the host has already
            // saved its state.
            this.DismissAllowingStateLoss();
        }
        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
        }
        public class Model : MvxViewModel
        {
            /// <summary>
            /// Stored as ICommand but always set and read as MvxCommand, so the getter's cast
            /// holds.
            /// </summary>
            private ICommand _eventHandler;
            public MvxCommand ClickCommand
            {
                get
                {
                    return (MvxCommand)_eventHandler;
                }
                set
                {
                    SetProperty(ref _eventHandler, value);
                }
            }

        }
    }
}
