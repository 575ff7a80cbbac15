/*
 * Shows a static introduction layout whose only interaction is a back command that pops this
 * fragment off the stack.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using tourism_android.Mvvm;

namespace tourism_android.View {

    class IntroducingPage : FragmentBase<IntroducingPage.Model> {
        #region "释放代码"

        /// <summary>
        /// The page holds no views or subscriptions of its own, so there is nothing to release.
        /// </summary>
        public override void Free() {
        }

        protected override Android.Views.View OnCreateView (ViewGroup p0,Bundle p1) {
            Android.Views.View root = this.BindingInflate(Resource.Layout.IntroducingPage,null);
            // BackClick is created here and exposed through the Model so the layout can bind to
            // it.
            ViewModel=new Model {
                BackClick = new MvxCommand(BackClick)
            };
            return root;
        }

        private void BackClick () {
            PopBackStack();
        }

        public class Model:MvxViewModel {
/// <summary>
                                 /// 返回
                                 /// </summary>
            private MvxCommand _BackClick;
            public MvxCommand BackClick {
                get {
                    return _BackClick;
                }
                set {
                    SetProperty(ref _BackClick,value);
                }
            }

        }
        #endregion
        #region "生命周期代码"
        #endregion
    }
}
