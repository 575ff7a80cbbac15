/*
 * Dialog fragment styled with Dialog_Quan that shows the collection image over its layout. The
 * model's ClickCommand dismisses the dialog through DismissAllowingStateLoss, so it still closes
 * after the host has saved its state.
 */
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Dialog;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MultiplePlatform.Entity;
using tourism_android.Mvvm;
using tourism_android.Tool;
using AndroidX.Core.View;
using AndroidX.Fragment.App;

namespace tourism_android.View
{
    using View = Android.Views.View;

    class Collection_Dialog : DialogFragmentBase<Collection_Dialog.Model>
    {
        public class Model : MvxViewModel
        {
            /// <summary>
            /// The backing field is typed as ICommand, but the property exposes it cast to
            /// MvxCommand; only MvxCommand values are ever stored through the setter.
            /// </summary>
            private System.Windows.Input.ICommand _eventHandler;
            public MvxCommand ClickCommand
            {
                get => (MvxCommand)_eventHandler;
                set => SetProperty(ref _eventHandler, value);
            }
        }

        public override void Free()
        {
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The style is set in OnCreate because a DialogFragment's style must be set before its
            // dialog is created.
            SetStyle(StyleNormal, Resource.Style.Dialog_Quan);

        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View V = this.BindingInflate(Resource.Layout.collection_layout, null);//视图载入
            ImageView ImageView = V.FindViewById<ImageView>(Resource.Id.iv_bg);
            // The image is set in code rather than through binding.
            ImageView.SetImageResource(Resource.Mipmap.collection);

            this.ViewModel = new Model
            {
                ClickCommand = new MvxCommand(Click)
            };
            return V;
        }
        private void Click()
        {
            // Unlike Dismiss, this does not throw when the host's state has already been saved,
            // though it may be lost if the activity is restored.
            DismissAllowingStateLoss();
        }
        /// <summary>
        /// The override only calls the base method, so it behaves the same as the inherited
        /// dismissal.
        /// </summary>
        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
        }


    }
}
