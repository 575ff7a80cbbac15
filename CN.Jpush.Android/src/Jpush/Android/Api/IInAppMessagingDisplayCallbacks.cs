using Android.Runtime;

namespace CN.Jpush.Android.Api
{
    /// <java-name>cn/jpush/android/api/InAppMessagingDisplayCallbacks</java-name>
    [global::Android.Runtime.Register("cn/jpush/android/api/InAppMessagingDisplayCallbacks", "", "CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker")]
    public interface IInAppMessagingDisplayCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <java-name>onMessageKeyEvent</java-name>
        [global::Android.Runtime.Register("onMessageKeyEvent", "(I)V", "GetOnMessageKeyEvent_IHandler:CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker, JPush")]
        void OnMessageKeyEvent(int p0);

        /// <java-name>onReceiveInAppMessage</java-name>
        [global::Android.Runtime.Register("onReceiveInAppMessage", "(I)Z", "GetOnReceiveInAppMessage_IHandler:CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker, JPush")]
        bool OnReceiveInAppMessage(int p0);

        /// <java-name>displayErrorEncountered</java-name>
        [global::Android.Runtime.Register("displayErrorEncountered", "(I)V", "GetDisplayErrorEncountered_IHandler:CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker, JPush")]
        void DisplayErrorEncountered(int p0);

        /// <java-name>messageClicked</java-name>
        [global::Android.Runtime.Register("messageClicked", "()V", "GetMessageClickedHandler:CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker, JPush")]
        void MessageClicked();

        /// <java-name>messageDismissed</java-name>
        [global::Android.Runtime.Register("messageDismissed", "(I)V", "GetMessageDismissed_IHandler:CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker, JPush")]
        void MessageDismissed(int p0);
    }
}
