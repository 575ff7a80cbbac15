/*
 * Shows a title-less hint dialog that reports a completed task and closes when its bound command
 * fires. Task_AidHintModel carries the message text and the close command. Task_AidHint fills that
 * model in OnCreateView with a fixed message and keeps the screen's display metrics. It also
 * implements a touch listener that consumes every touch it receives.
 */
using Android.OS;
using Android.Util;
using Android.Views;
using AndroidX.Fragment.App;
using DialogFragmentStyle = Android.App.DialogFragmentStyle;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using System.Windows.Input;
using MvvmCross.ViewModels;
using tourism_android.Mvvm;
using Android.Animation;

namespace tourism_android.View
{
    /// <summary>
    /// 任务命令辅助提示
    /// </summary>
    public class Task_AidHintModel : MvxViewModel
    {
        #region=============  属性  =================


        /// <summary>
        /// Backing field for Title; writes should go through Title so bindings are notified of the
        /// change.
        /// </summary>
        public string _title;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        private ICommand _eventHandler;

        public new MvxCommand ClickCommand
        {
            get => (MvxCommand)_eventHandler;
            set => SetProperty(ref _eventHandler, value);
        }

        #endregion
    }

    public class Task_AidHint : DialogFragmentBase<Task_AidHintModel>, Android.Views.View.IOnTouchListener
    {
        /// <summary>
        /// 对话框创建触发
        /// </summary>
        /// <param name="savedInstanceState"></param>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Uses its own dialog style in place of the default title bar.
            this.SetStyle((int)DialogFragmentStyle.NoTitle, Resource.Style.Dialog_Task_AidHint);
        }

        public DisplayMetrics DisplayMetrics;

        /// <summary>
        /// 视图创建触发
        /// </summary>
        /// <param name="inflater"></param>
        /// <param name="container"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var layout = this.BindingInflate(Resource.Layout.layout_Task_AidHint, null);
            // Read from resources each time the view is created and exposed as a public field.
            DisplayMetrics = this.Resources.DisplayMetrics;
            // The message is fixed text set here, not taken from arguments.
            ViewModel = new Task_AidHintModel()
            {
                Title = "成功解锁了林黛玉倒拔垂杨柳的探索，非常棒，斩获 500 积分!",
                ClickCommand = new MvxCommand(Click)
            };
            return layout;
        }

        /// <summary>
        /// Nothing to release, since the model holds only a string and a command.
        /// </summary>
        public override void Free()
        {
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        private void Click()
        {

            // Dismisses without throwing even after state has been saved.
            this.DismissAllowingStateLoss();
        }

        /// <summary>
        /// Returning true marks every touch as handled. When this object is set as a view's
        /// listener, that view's own touch handling does not receive the events.
        /// </summary>
        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            return true;
        }

        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
        }
    }
}
