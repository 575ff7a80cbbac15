/*
 * Shows a non-cancelable dialog with the task image of a completed task. The image comes from a
 * TaskCompleteInfo read from the fragment arguments under this class's simple name. OnCreateView
 * replaces the view model with one built from that argument, then passes the task image and a 125
 * dp size, converted to pixels, to ImageViewStyle. Close only dismisses; unlike the collection
 * dialog, it opens nothing next.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.ViewModels;
using Tourism.STD.Models.Phone.SceniceMap;
using tourism_android.Mvvm;
using tourism_android.Tool;
using AndroidX.AppCompat.Widget;
using Com.Qmuiteam.Qmui.Util;

namespace tourism_android.View
{
    public class Explore_Map_ReceiveTask_Dialog : DialogFragmentBase<Explore_Map_ReceiveTask_Dialog.Model>
    {
        public class Model : MvxViewModel
        {
            private MvxCommand _Close;
            private TaskCompleteInfo _Data;


            public MvxCommand Close
            {
                get { return _Close; }
                set { SetProperty(ref _Close, value); }
            }

            /// <summary>
            /// 已完成数据
            /// </summary>
            public TaskCompleteInfo Data
            {
                get { return _Data; }
                set { SetProperty(ref _Data, value); }
            }

        }

        /// <summary>
        /// Image view captured in OnCreateView and released in Free.
        /// </summary>
        Android.Widget.ImageView image;



        public override void Free()
        {
            this.image.DisposeEx();
            this.image = null;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, Resource.Style.NoNavigationDialogTheme);
        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            //此方法在创建fragment的视图时被调用
            //可用make一个自定义布局而不是返回null
            Android.Views.View view = this.BindingInflate(Resource.Layout.item_explore_map_receivetask, null);

            image = view.FindViewById<Android.Widget.ImageView>(Resource.Id.image);

            #region 获取参数
            // A missing argument leaves Data null.
            var temp_serializable = Arguments.GetSerializable(Class.SimpleName);
            ViewModel = new Model
            {
                Close = new MvxCommand(Close),
                Data = temp_serializable.IsNull() ? null : ((SerializableModel<TaskCompleteInfo>)temp_serializable).Model,
            };
            #endregion

            #region 方法体

            // Dp2px converts 125 dp to pixels for this device's density before ImageViewStyle is
            // given the task image.
            this.Context.ImageViewStyle(image, ViewModel.Data.TaskImage, QMUIDisplayHelper.Dp2px(this.Context, 125));

            #endregion

            return view;
        }

        private void Close()
        {
            this.Dismiss();
        }

        /// <summary>
        /// Overridden with an empty body, so the base dismiss handling does not run.
        /// </summary>
        public override void OnDismiss(IDialogInterface dialog)
        {
        }

        public override void SetupDialog(Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);

            // Back presses and outside taps do not close the dialog, which leaves the Close
            // command to dismiss it.
            this.Dialog.SetCancelable(false);//设置Dialog为不可取消
            this.Dialog.SetCanceledOnTouchOutside(false);
        }
    }
}
