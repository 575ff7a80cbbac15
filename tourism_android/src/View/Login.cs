/*
 * Runs login: the user has to accept the agreement before a WeChat authorization request is sent.
 * The code from the WeChat response is exchanged for a token, which then opens Index. Clicks go
 * through UserLogin or LoginAgreement into an agreement dialog, and its AgreeWithApp value chooses
 * between the agreement text, login or leaving. OnStart goes straight to Index when the token
 * service reports a session that has not timed out, unless the bundle set isJump. Handlers on the
 * WXApiGlobal service's Req and Resp events are attached in OnCreateView and removed in Free.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide.Load;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Services;
using MultiplePlatform.Tool;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Tourism.STD;
using Tourism.STD.Models.Phone;
using TourismEmbedded;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using tourism_android.Mvvm;
using tourism_android.Services;
using Xamarin.Essentials;
using Com.Tencent.MM.Opensdk.Modelbase;
using Com.Tencent.MM.Opensdk.Modelmsg;

namespace tourism_android.View
{
    /// <summary>
    /// 登录
    /// </summary>
    public class Login : FragmentBase<Login.LoginModel>, IApiEx
    {
        /// <summary>
        /// 登录
        /// </summary>
        private Button user;

        /// <summary>
        /// 协议
        /// </summary>
        private TextView agreement;

        /// <summary>
        /// 登录方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void UserLogin(object sender, EventArgs eventArgs)
        {
            // While CheckBoxSelect is false, a click opens the agreement dialog instead of logging
            // in.
            if (ViewModel.CheckBoxSelect == false)
                StartDialog();
            else
                AgreeForLogin();
        }

        private void AgreeForLogin()
        {
            var api = this.Context.GetWXAPI();
            // Without the WeChat app no request can be sent, so the user only sees a short toast.
            if (api.IsWXAppInstalled == false)
            {
                Toast.MakeText(this.Context, "请安装微信!", ToastLength.Short)?.Show();
                return;
            }
            using (var req = new SendAuth.Req())
            {
                // Asks for the snsapi_userinfo scope. State carries the text "tourism_android" in
                // the request.
                req.Scope = "snsapi_userinfo";
                req.State = nameof(tourism_android);
                api.SendReq(req);
            }
        }

        /// <summary>
        /// 登录协议
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void LoginAgreement(object sender, EventArgs eventArgs)
        {
            StartDialog();
        }

        private void StartDialog()
        {
            Login_Dialog login_Dialog = new();
            login_Dialog.AgreeWithApp -= AgreeClick;
            login_Dialog.AgreeWithApp += AgreeClick;

            // 移除原有弹出框
            Activity.SupportFragmentManager.BeginTransaction().Remove(login_Dialog).Commit();

            // 弹出协议弹出框
            login_Dialog.Show(Activity.SupportFragmentManager, login_Dialog.Class.SimpleName);
        }

        private void AgreeClick(object sender, int e)
        {
            // The dialog sends 0 to open the agreement page, 1 to agree and log in, and 2 to leave
            // the login page. Other values do nothing.
            if (e == 0)
            {
                StartFragment(new Login_agreement());
            }

            if (e == 1)
            {
                // Agreement is recorded first, so later login clicks skip the dialog.
                ViewModel.CheckBoxSelect = true;
                AgreeForLogin();
            }
            if (e == 2)
            {
                PopBackStack();
            }
        }

        /// <summary>
        /// 创建视图
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            if (ViewModel.IsNull() == true)
                ViewModel = new LoginModel();

            // 解析XML布局
            var resultView = this.BindingInflate(Resource.Layout.Login, null);

            // 关联登录视图
            user = resultView.FindViewById<Button>(Resource.Id.Login_Login);
            user.Click += UserLogin;

            agreement = resultView.FindViewById<TextView>(Resource.Id.Login_agreement);
            agreement.Click += LoginAgreement;

            // Removing both handlers before adding them stops a recreated view from getting each
            // WeChat event twice.
            AppBase.GetService<WXApiGlobal>().Resp -= Login_Resp;
            AppBase.GetService<WXApiGlobal>().Req -= Login_Req;

            AppBase.GetService<WXApiGlobal>().Resp += Login_Resp;
            AppBase.GetService<WXApiGlobal>().Req += Login_Req;
            return resultView;
        }

        private void Login_Req(object sender, BaseReq e)
        {

        }

        /// <summary>
        /// 微信登录
        /// </summary>
        /// <param name="code"></param>
        private void LoginForToken(string code)
        {
            // The code goes to the token service. On success, Index replaces this page with
            // showIgnoringBattery set to "True".
            ShowDialog("登录中....");
            var tokenService = ServicesEx.CallTokenService(this);
            tokenService.Login(code, data =>
            {
                // 关闭等待动画
                HideDialog();

                // 启动页面
                StartFragmentAndDestroyCurrent(new Index { Arguments = new Bundle() }.CreateRequestParam(new MvxViewModelRequest<Index.IndexModel>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        { "showIgnoringBattery",  true.ToString()}
                    }
                }));
            }, error =>
            {
                error.ShowMsgForException(this, false);
            });
        }

        private void Login_Resp(object sender, BaseResp e)
        {
            // Responses with a non-zero error code are ignored. Only a SendAuth response carries
            // the code used for login.
            if (e.ErrCodeValue != 0)
                return;

            if (e is SendAuth.Resp resp)
            {
                LoginForToken(resp?.Code);
            }
        }

        /// <summary>
        /// 页面启动
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            // An isJump flag from the bundle skips the stored-session check.
            if (ViewModel.IsJump == true)
            {
                return;
            }

            // If the session has not timed out, Index replaces this page with showIgnoringBattery
            // "False". Otherwise the page stays open for manual login.
            this.CallTokenServiceForFunction(service =>
            {
                // 关闭等待动画
                HideDialog();
                // 是否已经是登录状态
                if (service.IsTimeOut() == false)
                {
                    StartFragmentAndDestroyCurrent(new Index { Arguments = new Bundle() }.CreateRequestParam(new MvxViewModelRequest<Index.IndexModel>
                    {
                        ParameterValues = new Dictionary<string, string>
                        {
                            { "showIgnoringBattery",  false.ToString()}
                        }
                    }));
                    return Task.CompletedTask;
                }
                return Task.CompletedTask;
            }, error =>
            {
                // The error message is shown through the view's message queue.
                this.View?.Post(() =>
                {
                    error.ShowMsgForException(this, false);
                });
            });
        }

        /// <summary>
        /// 回收
        /// </summary>
        public override void Free()
        {
            // Detaching here stops the service's events from calling this fragment's handlers
            // after it is released.
            AppBase.GetService<WXApiGlobal>().Resp -= Login_Resp;
            AppBase.GetService<WXApiGlobal>().Req -= Login_Req;

            user = user.DisposeEx();
            agreement = agreement.DisposeEx();
        }

        /// <summary>
        /// 请求前
        /// </summary>
        /// <param name="httpRequestMessage"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public Task CreateHttpRequestMessageAsync(HttpRequestMessage httpRequestMessage, CancellationToken cancellationToken)
        {
            // 请求增加授权Token
            httpRequestMessage.Headers.Add("phoneapi", ViewModel.Token?.Sign);
            return Task.CompletedTask;
        }

        public void UpdateJsonSerializerSettings(JsonSerializerSettings settings)
        {

        }

        /// <summary>
        /// 视图模型
        /// </summary>
        public class LoginModel : MvxViewModel
        {
            private bool _CheckBoxSelect;

            private string name;

            private bool isJump;

            public bool CheckBoxSelect
            {
                get => _CheckBoxSelect;
                set => SetProperty(ref _CheckBoxSelect, value);
            }

            public string Name
            {
                get => name;
                set => SetProperty(ref name, value);
            }

            /// <summary>
            /// Read-only outside the model. InitFromBundle sets it from the "isJump" bundle entry.
            /// </summary>
            public bool IsJump => isJump;

            /// <summary>
            /// 初始化上下文
            /// </summary>
            /// <param name="parameters">参数</param>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // A missing "isJump" entry leaves the flag false.
                if (parameters.Data.ContainsKey("isJump") == true)
                {
                    isJump = parameters.Data["isJump"].ToBoolean();
                }
            }

            /// <summary>
            /// 登录凭证
            /// </summary>
            public MyTokenResponseInfo Token { get; set; }
        }
    }
}
