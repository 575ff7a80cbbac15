/*
 * Shows the agreement page in a WebView, with a close text that pops the page off the back stack.
 * OnCreateView sets the WebView to UTF-8 text with JavaScript on and password saving off. It also
 * turns off the vertical scroll bar, uses a software layer and loads the "/listen" path of the
 * server base.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Widget;
using MvvmCross.ViewModels;
using System;
using System.Timers;
using tourism_android.Tool;
using Tourism.STD.Models;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using Android.Webkit;
using MvvmCross;
using NetCore;
using TourismEmbedded;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace tourism_android.View
{
    /// <summary>
    /// 协议
    /// </summary>
    internal class Login_agreement : FragmentBase<Login_agreement.LoginModel>
    {
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private TextView close;

        private WebView webView;

        /// <summary>
        /// 回收
        /// </summary>
        public override void Free()
        {
            // The close handler is detached as part of releasing the view.
            close = close.DisposeEx(_ => _.Click -= CloseFragment);
        }

        /// <summary>
        /// 创建视图
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            // 解析XML布局
            var resultView = this.BindingInflate(Resource.Layout.Login_agreement, null);

            close = resultView.FindViewById<TextView>(Resource.Id.Details_Close);
            close.Click += CloseFragment;

            webView = resultView.FindViewById<WebView>(Resource.Id.PhoneLostAndFoundPublish_Detect);
            // The mixed-content setting only exists from API 21 onward. It keeps the HTTPS
            // agreement page from loading resources over plain HTTP.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                webView.Settings.MixedContentMode = MixedContentHandling.NeverAllow;
            }
            var webSettings = webView.Settings;
            // Pages that declare no encoding are read as UTF-8.
            webSettings.DefaultTextEncodingName = "utf-8";
            webSettings.JavaScriptEnabled = true;
            webSettings.SavePassword = false;
            webView.VerticalScrollBarEnabled = false;

            var server = "https://mobile.example";
            // The software layer turns off hardware drawing for this WebView only.
            webView.SetLayerType(LayerType.Software, null);
            // The page address is the server base with "/listen" appended.
            webView.LoadUrl(server + "/listen");

            return resultView;
        }

        /// <summary>
        /// 关闭页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void CloseFragment(object sender, EventArgs eventArgs)
        {
            // Closing pops this page and returns to the fragment below it.
            PopBackStack();
        }

        /// <summary>
        /// 视图模型
        /// </summary>
        public class LoginModel : MvxViewModel
        {

        }
    }
}
