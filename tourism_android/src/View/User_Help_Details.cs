/*
 * Shows the content of one help entry in a WebView. The entry id arrives through the view-model
 * request: InitFromBundle reads "helpId" into HelpId, OnCreateView configures the WebView, and
 * OnStart fetches the detail for that id with a token and loads its Content text into the WebView
 * on the UI thread.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MultiplePlatform.Tool;
using NetStd.Interface.Entity;
using System;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.User;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    public class User_Help_Details : FragmentBase<User_Help_Details.Model>
    {
        Android.Webkit.WebView webView;

        public override void Free()
        {
            webView.DisposeEx();
            webView = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.User_Help_Details, null);

            // Only the command is assigned here; the existing view model, which carries HelpId
            // from the request, is kept rather than replaced.
            ViewModel.BackClick = new MvxCommand(BackClick);

            webView = view.FindViewById<Android.Webkit.WebView>(Resource.Id.webview);
            if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.Lollipop)
            {
                // The mixed content setting exists from Lollipop (API 21), hence the version
                // check; it lets an https page load http resources.
                webView.Settings.MixedContentMode = MixedContentHandling.AlwaysAllow;
            }
            webView.SetLayerType(LayerType.Software, null);

            return view;
        }

        public override void OnStart()
        {
            base.OnStart();

            // Fetching in OnStart rather than OnCreateView repeats the request each time the
            // fragment starts again, for example on returning to it.
            PullData();
        }

        void PullData()
        {
            this.CallTokenServiceForFunction(async token =>
            {
                var http = HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                var ret = await http.GetHelpDetailsAsync(ViewModel.HelpId);

                View?.Post(() =>
                {
                    webView.LoadingWebViewText(ret.Data.Content);
                });
            }, error =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        void BackClick()
        {
            PopBackStack();
        }

        public class Model : MvxViewModel
        {
            private MvxCommand _BackClick;
            public MvxCommand BackClick { get => _BackClick; set => SetProperty(ref _BackClick, value); }

            public string HelpId { get; set; }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // An absent key yields an empty id instead of throwing.
                HelpId = parameters.Data.ContainsKey("helpId") ? parameters.Data["helpId"] : "";
            }
        }
    }
}
