/*
 * Shows a three-choice mood picker as a dialog fragment and reports the chosen mood to whoever
 * subscribed to Sure_Click. The host passes in the point being checked in as a SerializableModel
 * stored in Arguments under this class's simple name. OnCreateView unpacks that point into the
 * view model. Each mood command leads into SureClick, which marks the chosen icon, raises the
 * event and closes the dialog half a second later.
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
    /// Mood picker for a check-in. Sure_Click carries 0 very happy, 1 happy, 2 general.
    /// </summary>
    class Fast_Push_Card_Dialog : DialogFragmentBase<Fast_Push_Card_Dialog.Model> {

        #region "设计器代码"

        /// <summary>
        /// The three mood icons are looked up in OnCreateView and released in Free; SureClick swaps
        /// the image of the one chosen.
        /// </summary>
        private ImageView veryhappy;

        private ImageView happy;

        private ImageView general;

        #endregion
        #region "释放代码"
        /// <summary>
        /// Relies on OnCreateView having assigned all three icon fields before it runs.
        /// </summary>
        public override void Free() {

            veryhappy.DisposeEx();
            veryhappy = null;

            happy.DisposeEx();
            happy = null;

            general.DisposeEx();
            general = null;

        }
        #endregion

        #region "生命周期代码"
        /// <summary>
        /// The style and theme are set here, before the dialog itself is built, so the normal style
        /// with ActivityDialogStyle takes effect.
        /// </summary>
        public override void OnCreate (Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            //设置Dialog的样式和主题
            SetStyle((int)DialogFragmentStyle.Normal,Resource.Style.ActivityDialogStyle);
        }

        //加载视图
        public override Android.Views.View OnCreateView (LayoutInflater inflater,ViewGroup container,Bundle savedInstanceState) {
            // The view returned by the base call is discarded; the root inflated with bindings
            // below is what gets returned.
            base.OnCreateView(inflater,container,savedInstanceState);

            Android.Views.View root = this.BindingInflate(Resource.Layout.Fast_Push_Card_Dialog,null);
            veryhappy = root.FindViewById<ImageView>(Resource.Id.veryhappy);
            happy = root.FindViewById<ImageView>(Resource.Id.happy);
            general = root.FindViewById<ImageView>(Resource.Id.general);
            // Data is null when no arguments were passed under this class's name.
            ISerializable serializable = Arguments.GetSerializable(Class.SimpleName);
            ViewModel = new Model {
                VeryHappyClick = new MvxCommand(VeryHappyClick),
                Data = serializable.IsNull() ? null : (serializable as SerializableModel<SpeedClockInfo>).Model,
                HappyClick = new MvxCommand(HappyClick),
                GeneralClick = new MvxCommand(GeneralClick),
            } ;
            return root;
        }
        #endregion

        private void GeneralClick () {
            SureClick(2);
        }

        private void HappyClick () {
            SureClick(1);
        }

        private void VeryHappyClick () {
            SureClick(0);
        }

        #region "自定义代码"

        /// <summary>
        /// Raised with the chosen mood; the host sends the check-in from this event.
        /// </summary>
        public event System.EventHandler<int> Sure_Click;

        /// <summary>
        /// 确定
        /// </summary>
        private void SureClick (int v) {
            //根据类型判断显示的图片
            if(v == 0) {
                // Only the chosen icon changes and the other two keep their images. Each check is
                // separate, so a value outside 0 to 2 changes no image but is still raised.
                veryhappy.SetImageResource(Resource.Drawable.very);
            }
            if(v == 1) {
                happy.SetImageResource(Resource.Drawable.po);
            }
            if(v == 2) {
                general.SetImageResource(Resource.Drawable.general);
            }


            // The sender is an empty string, not the dialog, so handlers get only the mood number.
            // They run before the delayed dismiss is queued, so the host starts its check-in while
            // the dialog is still open.
            Sure_Click?.Invoke("",v);

            //延时关闭
            View?.PostDelayed(() => {
                // Runs after 500 ms so the swapped icon stays visible briefly. If the view is
                // already gone, nothing is posted and the dialog is not dismissed here.
                Dismiss();
            }, 500);
            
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
            /// 非常开心
            /// </summary>
            private System.Windows.Input.ICommand _VeryHappyClick;
            /// <summary>
            /// The backing field is typed ICommand, so the getter casts back. Only this setter
            /// writes the field, and it takes an MvxCommand, so the cast holds.
            /// </summary>
            public MvxCommand VeryHappyClick {
                get {
                    return (MvxCommand)_VeryHappyClick;
                }
                set {
                    SetProperty(ref _VeryHappyClick,value);
                }
            }

            /// <summary>
            /// 开心
            /// </summary>
            private System.Windows.Input.ICommand _HappyClick;
            public MvxCommand HappyClick {
                get {
                    return (MvxCommand)_HappyClick;
                }
                set {
                    SetProperty(ref _HappyClick,value);
                }
            }

            /// <summary>
            /// 普通
            /// </summary>
            private System.Windows.Input.ICommand _GeneralClick;
            public MvxCommand GeneralClick {
                get {
                    return (MvxCommand)_GeneralClick;
                }
                set {
                    SetProperty(ref _GeneralClick,value);
                }
            }

            /// <summary>
            /// 数据
            /// </summary>
            private SpeedClockInfo _Data;
            /// <summary>
            /// Set once in OnCreateView from the host's arguments.
            /// </summary>
            public SpeedClockInfo Data {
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
