/*
 * A title-less dialog fragment that shows the update layout and has one action, a bound
 * ClickCommand that dismisses it. OnCreateView builds the Model the layout binds to, and Free
 * drops it again.
 */
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Tourism.STD.Models;
using tourism_android.Mvvm;
using System.Windows.Input;
using NetStd;
using MultiplePlatform.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// 版本更新对话框
    /// </summary>
    class System_Update_Dialog : DialogFragmentBase<System_Update_Dialog.Model>
    {
        public override void Free()
        {
            // Dropping the model releases the bound command; the next OnCreateView builds a new
            // one.
            ViewModel = null;          
        }

        /// <summary>
        /// 对话框创建触发
        /// </summary>
        /// <param name="savedInstanceState"></param>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // NoTitle removes the platform title bar, and the custom style supplies the dialog's
            // look.
            this.SetStyle((int)Android.App.DialogFragmentStyle.NoTitle, Resource.Style.Add_theme_Dialog);
        }


        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var layout = this.BindingInflate(Resource.Layout.layout_system_updatea, null);
            ViewModel = new Model()
            {
                ClickCommand = new MvxCommand(Click)
            };

            return layout;
        }

        private void Click()
        {         
            // Allowing state loss lets the dismissal go through even after the host state has been
            // saved, where a plain Dismiss would throw.
            this.DismissAllowingStateLoss();
        }

        /// <summary>
        /// Adds nothing to the base behavior.
        /// </summary>
        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
        }
        /// <summary>
        /// 视图模型
        /// </summary>
        public class Model : MvxViewModel
        {
            #region=============  属性  =================

            private ICommand _eventHandler;

            /// <summary>
            /// The field is typed ICommand, so the getter casts back to MvxCommand.
            /// </summary>
            public new MvxCommand ClickCommand
            {
                get => (MvxCommand)_eventHandler;
                set => SetProperty(ref _eventHandler, value);
            }
            #endregion
        }
    }


}
