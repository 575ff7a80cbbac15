/*
 * Creates and registers the IWXAPI instance for the app and acts as its event handler, forwarding
 * incoming requests and responses to the Req and Resp events. Disposing drops the subscribers and
 * releases the API instance.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Tencent.MM.Opensdk.Modelbase;
using Com.Tencent.MM.Opensdk.Openapi;
using Java.Lang;

namespace tourism_android.Services
{
    /// <summary>
    /// 微信API服务全局单例
    /// </summary>
    public class WXApiGlobal : Java.Lang.Object, IWXAPIEventHandler
    {
        Context Context { get; }
        public WXApiGlobal(Context context)
        {
            this.Context = context;
            wXAPI = WXAPIFactory.CreateWXAPI(Context, "YOUR_WECHAT_APP_ID", false);
            wXAPI.RegisterApp("YOUR_WECHAT_APP_ID");
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                this.Req = null;
                this.Resp = null;
                wXAPI.DisposeEx();
                wXAPI = null;
            }
        }
        private IWXAPI wXAPI;
        public IWXAPI WXAPI => wXAPI;
        public event EventHandler<BaseReq> Req;
        public void OnReq(BaseReq p0)
        {
            // With no subscriber attached, the request or response is simply dropped.
            Req?.Invoke(this, p0);
        }
        public event EventHandler<BaseResp> Resp;
        public void OnResp(BaseResp p0)
        {
            Resp?.Invoke(this, p0);
        }
    }
}
