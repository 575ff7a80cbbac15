/*
 * Receives requests and responses coming back from the WeChat open SDK, passes each to the shared
 * WXApiGlobal service, and then finishes. OnCreate and OnNewIntent hand the incoming intent to the
 * API object, with this activity as the IWXAPIEventHandler whose OnReq or OnResp gets called.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

using Com.Tencent.MM.Opensdk.Modelbase;
using Com.Tencent.MM.Opensdk.Modelmsg;
using Com.Tencent.MM.Opensdk.Openapi;

namespace tourism_android.WXApi
{
    //所有从微信发起的请求和响应都将会回调到WXEntryActivity中。开发者需要在这里负责分析响应值并处理。
    [Activity(Theme = "@android:style/Theme.Translucent.NoTitleBar", ConfigurationChanges = (Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.Keyboard), Name = "com.welletec.tourism_android.wxapi.WXEntryActivity", Exported = true)]
    public class WXEntryActivity : MvvmCross.Platforms.Android.Views.MvxActivity, IWXAPIEventHandler
    {
        /// <summary>
        /// 请求回调
        /// </summary>
        /// <param name="p0"></param>
        public void OnReq(BaseReq p0)
        {
            // Finish follows the forwarding, so the translucent activity closes as soon as the
            // service has the request.
            MultiplePlatform.AppBase.GetService<Services.WXApiGlobal>().OnReq(p0);
            Finish();
        }
        /// <summary>
        /// 响应回调
        /// </summary>
        /// <param name="p0"></param>
        public void OnResp(BaseResp p0)
        {
            MultiplePlatform.AppBase.GetService<Services.WXApiGlobal>().OnResp(p0);
            Finish();
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Handles the intent that launched the activity; later deliveries arrive through
            // OnNewIntent.
            Tool.AndroidEx.GetWXAPI(this).HandleIntent(Intent, this);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            // Replaces the stored intent so that later reads of Intent see the newest delivery,
            // not the one that first launched the activity.
            Intent = intent;

            Tool.AndroidEx.GetWXAPI(this).HandleIntent(intent, this);
        }
    }
}
