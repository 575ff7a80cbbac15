/*
 * Shows the account-cancellation page, with a back command and a cancellation command. Cancelling
 * first asks for confirmation in a prompt dialog. On confirmation, the page shows a loading dialog
 * and calls the user API's CancellationForUserAsync. On success it trims the back stack by the
 * Index fragment class, hides the loading dialog, shows a message and opens the login page with
 * isJump set to "true"; on failure it hides the loading dialog and shows the error.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using MultiplePlatform.Tool;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.User;
using Xamarin.Essentials;

namespace tourism_android.View
{
    /// <summary>
    /// 系统设置-我的账户管理-账户注销申请页面
    /// </summary>
    internal class System_Setting_Account_Page : FragmentBase<System_Setting_Account_Page.Modle>
    {
        /// <summary>
        /// 释放对象
        /// </summary>
        public override void Free()
        {

        }

        /// <summary>
        /// 显示
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            //加载布局
            var view = this.BindingInflate(Resource.Layout.System_Setting_Account_Page, null);

            //设置绑定对象
            this.ViewModel = new Modle()
            {
                //绑定命令
                CancellationAccount = new MvvmCross.Commands.MvxCommand(CancellationAccount),
                //绑定返回命令
                BackClick = new MvvmCross.Commands.MvxCommand(BackClick)
            };
            // The view model was replaced above with a new Modle that carries both commands, and
            // the view is returned after that.
            return view;
        }

        /// <summary>
        /// 返回
        /// </summary>
        private void BackClick()
        {
            //返回
            this.PopBackStack();
        }

        /// <summary>
        /// 注销
        /// </summary>
        private void CancellationAccount()
        {
            //弹出对话框，说明注销的危险
            var dialog = new Prompt_Common_Dialog("注销后您的所有数据都将与您失去联络！请谨慎操作！");
            // Removing the handler before adding it attaches OnSureClick once.
            dialog.Clicksure -= OnSureClick;
            //绑定确认事件
            dialog.Clicksure += OnSureClick;
            //弹出对话框
            Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
            // The dialog is shown on the activity's support fragment manager, tagged with its
            // class name, after the removal transaction above is committed.
            dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
        }

        /// <summary>
        /// 创建注销
        /// </summary>
        private void OnSureClick(object sender, bool e)
        {
            //加载动画
            this.ShowDialog("您的航道已偏离...", 1);

            // The request starts after the loading dialog is shown, and both outcomes hide it
            // again.
            this.CallTokenServiceForFunction(async (token) =>
            {
                // The client is created from the token for the user API.
                var clinet = token.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiUser>();

                //注销
                var result = await clinet.CancellationForUserAsync();

                // The success steps run through the view's message queue on the UI thread, and
                // only while View is not null.
                this.View?.Post(() =>
                {
                    // The back stack is trimmed by the Index fragment class first, and the login
                    // page is then built.
                    this.PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Index)));
                    var loginPage = new Login()
                    {
                        Arguments = new Bundle()
                    };
                    loginPage.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Login.LoginModel>()
                    {
                        ParameterValues = new global::System.Collections.Generic.Dictionary<string, string>()
                        {
                            // isJump "true" reaches Login's model as a request parameter.
                            ["isJump"] = "true"
                        }
                    });
                    //取消动画
                    this.HideDialog();
                    //提示注销成功，已脱离航道
                    this.ShowErrToast("注销成功，已脱离航道");

                    //跳转页面
                    this.StartFragment(loginPage);
                });


            }, error =>
            {
                //取消动画
                this.HideDialog();
                // On failure, a fixed message is shown first, followed by the exception's own
                // message.
                this.ShowErrToast("航道已恢复");
                error.ShowMsgForException(this, true);
            });

        }

        #region 绑定的对象模型
        /// <summary>
        /// Modle holds the two commands, and its properties raise change notices through
        /// SetProperty.
        /// </summary>
        public class Modle : MvxViewModel
        {
            private MvvmCross.Commands.MvxCommand _CancellationAccount;
            /// <summary>
            /// 依次注销命令
            /// </summary>
            public MvvmCross.Commands.MvxCommand CancellationAccount
            {
                get => _CancellationAccount;
                set => SetProperty(ref _CancellationAccount, value, nameof(CancellationAccount));
            }

            /// <summary>
            /// 返回
            /// </summary>
            private MvvmCross.Commands.MvxCommand _BackClick;
            /// <summary>
            /// 返回
            /// </summary>
            public MvvmCross.Commands.MvxCommand BackClick
            {
                get => _BackClick;
                set => SetProperty(ref _BackClick, value, nameof(BackClick));
            }
        }
        #endregion
    }
}
