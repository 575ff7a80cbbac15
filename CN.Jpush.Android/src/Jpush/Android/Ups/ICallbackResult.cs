using Java.Lang;
using System;
using Android.Runtime;

namespace CN.Jpush.Android.Ups
{
    /// <java-name>cn/jpush/android/ups/ICallbackResult</java-name>
    [global::Android.Runtime.Register("cn/jpush/android/ups/ICallbackResult", "", "CN.Jpush.Android.Ups.ICallbackResultInvoker")]
    [global::Java.Interop.JavaTypeParameters(new global::System.String[] { "R" })]
    public interface ICallbackResult : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <java-name>onResult</java-name>
        [global::Android.Runtime.Register("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:CN.Jpush.Android.Ups.ICallbackResultInvoker, JPush")]
        void OnResult(global::Java.Lang.Object p0);
    }
}
