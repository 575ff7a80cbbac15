/*
 * Shows a non-cancelable dialog with the collection image for a completed task. The image comes
 * from a TaskCompleteInfo passed in the fragment arguments under this class's simple name.
 * OnCreateView builds the view model from that argument and passes the collection image, with an
 * 80 dp size converted to pixels, to ImageViewStyle. When the data marks the task as over, Close
 * first opens Explore_Map_ReceiveTask_Dialog with the same data and then dismisses this dialog, so
 * the two dialogs appear one after the other.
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
using AndroidX.Fragment.App;

namespace tourism_android.View
{
    public class Explore_Map_ReceiveCollection_Dialog : DialogFragmentBase<Explore_Map_ReceiveCollection_Dialog.Model>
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
            Android.Views.View view = this.BindingInflate(Resource.Layout.item_explore_map_receivecollection, null);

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

            // Dp2px converts 80 dp to pixels for this device's density before ImageViewStyle is
            // given the collection image.
            this.Context.ImageViewStyle(image, ViewModel.Data.CollectionImage, QMUIDisplayHelper.Dp2px(this.Context, 80));


            #endregion

            return view;
        }

        private void Close()
        {
            //这里写逻辑是为了兼容上一个窗口的消失
            if (ViewModel.Data.IsNull())
            {
                // Without data nothing is opened, and this dialog stays shown.
                return;
            }
            // Only a finished task leads on to the task dialog, which receives the same
            // TaskCompleteInfo.
            if (ViewModel.Data.IsTaskOver)
            {
                Explore_Map_ReceiveTask_Dialog dialog = new Explore_Map_ReceiveTask_Dialog
                {
                    Arguments = new Bundle(),
                };
                dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new SerializableModel<TaskCompleteInfo>(ViewModel.Data));
                Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
                dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
            }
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
            // command to end it.
            this.Dialog.SetCancelable(false);//设置Dialog为不可取消
            this.Dialog.SetCanceledOnTouchOutside(false);
        }
    }
}
