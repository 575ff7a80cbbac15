using Android.Runtime;
using System;

namespace CN.Jiguang.Api
{
    /// <summary>
    /// <para>Report Callback.</para>
    /// </summary>
    /// <java-name>cn/jiguang/api/ReportCallBack</java-name>
    [global::Android.Runtime.Register("cn/jiguang/api/ReportCallBack", "", "CN.Jiguang.Api.IReportCallBackInvoker")]
    public interface IReportCallBack : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <java-name>onFinish</java-name>
        [Register("onFinish", "(I)V", "GetOnFinish_IHandler:CN.Jiguang.Api.IReportCallBackInvoker, JPush")]
        void OnFinish(int p0);
    }
}
