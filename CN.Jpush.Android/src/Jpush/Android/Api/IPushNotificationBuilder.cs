/*
 * Exposes the Java interface cn/jpush/android/api/PushNotificationBuilder to .NET, so that Java
 * and managed code can call each other's implementations. Each member's Register attribute gives
 * the Java name, the JNI signature and the invoker handler that marshals the call. Two overloads
 * produce an Android Notification, one from a Context and NotificationMessage and one from a
 * string map.
 */
using Android.Runtime;
using System.Collections.Generic;
using Android.OS;
using Android.Content;
using System;
using Java.Interop;

namespace CN.Jpush.Android.Api
{
    /// <java-name>cn/jpush/android/api/PushNotificationBuilder</java-name>
    [global::Android.Runtime.Register("cn/jpush/android/api/PushNotificationBuilder", "", "CN.Jpush.Android.Api.IPushNotificationBuilderInvoker")]
    public interface IPushNotificationBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <java-name>getDeveloperArg0</java-name>
        string DeveloperArg0
        {
            // The signature "()Ljava/lang/String;" takes no arguments and returns a Java string,
            // so it binds to a getter only and the property is read-only.
            [global::Android.Runtime.Register("getDeveloperArg0", "()Ljava/lang/String;", "GetGetDeveloperArg0Handler:CN.Jpush.Android.Api.IPushNotificationBuilderInvoker, JPush")]
            get;
        }


        /// <java-name>buildNotification</java-name>
        [global::Android.Runtime.Register("buildNotification", "(Landroid/content/Context;Lcn/jpush/android/api/NotificationMessage;)Landroid/app/Notification;", "GetBuildNotification_Landroid_content_Context_Lcn_jpush_android_api_NotificationMessage_Handler:CN.Jpush.Android.Api.IPushNotificationBuilderInvoker, JPush")]
        global::Android.App.Notification BuildNotification(global::Android.Content.Context p0, global::CN.Jpush.Android.Api.NotificationMessage p1);

        /// <summary>
        /// JNI signatures erase generics, so "(Ljava/util/Map;)" accepts any Java Map, and the
        /// string key and value types are only enforced on the managed side.
        /// </summary>
        [global::Android.Runtime.Register("buildNotification", "(Ljava/util/Map;)Landroid/app/Notification;", "GetBuildNotification_Ljava_util_Map_Handler:CN.Jpush.Android.Api.IPushNotificationBuilderInvoker, JPush")]
        global::Android.App.Notification BuildNotification(IDictionary<string, string> p0);
    }
}
