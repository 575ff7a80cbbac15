/*
 * Runs a page that shows an online survey in a WebView, with a close text view that pops the
 * fragment off the back stack. The web settings are applied before the page loads: JavaScript is
 * on, text is read as utf-8 and password saving is off. Free removes the close handler when it
 * disposes the close view.
 */
using MvvmCross.Commands;
using Android.App;
using AndroidX.RecyclerView.Widget;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using System;
using Android.Content;
using Android.Webkit;
using Android.OS;
using Android.Graphics;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Behavior = AndroidX.CoordinatorLayout.Widget.CoordinatorLayout.Behavior;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Android.Widget;

namespace tourism_android.View
{
	class UserSurveyPage : FragmentBase<UserSurveyPage.Model>
	{
        /// <summary>
        /// Both views are taken from the inflated layout. Only close is released in Free.
        /// </summary>
        private TextView close;
        private WebView webView;


        public override void Free()
        {
            // The action given to DisposeEx removes CloseFragment from the close view's Click
            // event.
            close.DisposeEx(T =>
            {
                T.Click -= CloseFragment;
            });
            close = null;

        }

        protected override Android.Views.View OnCreateView(ViewGroup container, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.UserSurveyPage, null);

            close = view.FindViewById<TextView>(Resource.Id.close);
            close.Click += CloseFragment;

            webView = view.FindViewById<WebView>(Resource.Id.webView);

            // MixedContentMode exists only from API 21. Blocking mixed content keeps the page from
            // loading http resources inside https.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                webView.Settings.MixedContentMode = MixedContentHandling.NeverAllow;
            }
            // These settings apply to this WebView only.
            var webSettings = webView.Settings;

            webSettings.DefaultTextEncodingName = "utf-8";

            webSettings.JavaScriptEnabled = true;

            // Turning off SavePassword stops the WebView from offering to store passwords typed
            // into the survey's forms.
            webSettings.SavePassword = false;

            webView.VerticalScrollBarEnabled = false;

            // A software layer draws this WebView without hardware acceleration.
            webView.SetLayerType(LayerType.Software, null);

            // The survey address is fixed in code, not read from the model, and loading starts as
            // soon as the view is created.
            webView.LoadUrl("https://mobile.tripsurvey.example/question");
            return view;
        }

        private void CloseFragment(object sender, EventArgs eventArgs)
        {
            PopBackStack();
        }

        public class Model : MvxViewModel
        {

        }

    }

}
