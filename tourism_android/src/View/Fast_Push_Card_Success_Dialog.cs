/*
 * Shows the reward returned by a check-in as a dialog fragment with a single action. The host
 * stores the OutPutSpeedClockInfo in Arguments under this class's simple name. OnCreateView
 * unpacks it into the view model and wires the action to GoToUserHome, which raises Sure_Click and
 * closes at once.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.App;
using Java.IO;
using tourism_android.Mvvm;
using MvvmCross.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Commands;
using Tourism.STD.Models.Phone.ClockPoint;

namespace tourism_android.View {
    /// <summary>
    /// Reward dialog shown when a check-in earns a benefit; it displays the returned
    /// OutPutSpeedClockInfo.
    /// </summary>
    class Fast_Push_Card_Success_Dialog : DialogFragmentBase<Fast_Push_Card_Success_Dialog.Model> {

        #region "设计器代码"

        #endregion
        #region "释放代码"
        /// <summary>
        /// Nothing to release, since the dialog keeps no view references.
        /// </summary>
        public override void Free() {

        }
        #endregion

        #region "生命周期代码"
        /// <summary>
        /// As in the mood dialog, the style is set before the dialog is built so the theme applies.
        /// </summary>
        public override void OnCreate (Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            //设置Dialog的样式和主题
            SetStyle((int)DialogFragmentStyle.Normal,Resource.Style.ActivityDialogStyle);
        }

        //加载视图
        public override Android.Views.View OnCreateView (LayoutInflater inflater,ViewGroup container,Bundle savedInstanceState) {
            // Its result is ignored; the bound root inflated next is what is returned.
            base.OnCreateView(inflater,container,savedInstanceState);

            Android.Views.View root = this.BindingInflate(Resource.Layout.Fast_Push_Card_Success_Dialog,null);
            // The key must match the one the host uses, its class name; without it Data stays
            // null.
            ISerializable serializable = Arguments.GetSerializable(Class.SimpleName);
            ViewModel = new Model {
                Data = serializable.IsNull()? null : (serializable as SerializableModel<OutPutSpeedClockInfo>).Model,
                GoToUserHome = new MvxCommand(GoToUserHome),
            } ;
            return root;
        }
        #endregion



        #region "自定义代码"

        public event System.EventHandler<int> Sure_Click;

        /// <summary>
        /// 确定
        /// </summary>
        private void GoToUserHome () {
            // Always passes 1 with an empty-string sender, so the number carries no choice and
            // subscribers only learn that the action was taken. Dismiss follows at once, without
            // the delay the mood dialog uses.
            Sure_Click?.Invoke("",1);

            Dismiss();
            
        }


        #endregion



        #region "构造函数"

        #endregion

        #region IDisposable Support

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void OnDestroy () {


            base.OnDestroy();
        }

        public override void DismissAllowingStateLoss () {
            base.DismissAllowingStateLoss();
        }
        #endregion
        public class Model:MvxViewModel {
            /// <summary>
            /// 查看我的积分
            /// </summary>
            private System.Windows.Input.ICommand _GoToUserHome;
            /// <summary>
            /// The backing field is ICommand; the getter's cast holds because the setter only
            /// accepts an MvxCommand.
            /// </summary>
            public MvxCommand GoToUserHome {
                get {
                    return (MvxCommand)_GoToUserHome;
                }
                set {
                    SetProperty(ref _GoToUserHome,value);
                }
            }

            /// <summary>
            /// 数据
            /// </summary>
            private OutPutSpeedClockInfo _Data;
            /// <summary>
            /// Filled once in OnCreateView with the result data the host received from the check-in
            /// request.
            /// </summary>
            public OutPutSpeedClockInfo Data {
                get {
                    return _Data;
                }
                set {
                    SetProperty(ref _Data,value);
                }
            }
        }
    }
}
