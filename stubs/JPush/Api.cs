// Stand-in for JPush's cn.jpush.android.api.InAppMessagingDisplayCallbacks nested types (the dismiss type, error
// reason and message type), which CN.Jpush.Android names and does not hold.
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.Android.Api {
	[Register ("cn/jpush/android/api/InAppMessagingDisplayCallbacks$InAppMessagingDismissType", DoNotGenerateAcw = true)]
	public interface IInAppMessagingDisplayCallbacksInAppMessagingDismissType : IJavaObject, IJavaPeerable {}

	[Register ("cn/jpush/android/api/InAppMessagingDisplayCallbacks$InAppMessagingErrorReason", DoNotGenerateAcw = true)]
	public interface IInAppMessagingDisplayCallbacksInAppMessagingErrorReason : IJavaObject, IJavaPeerable {}

	[Register ("cn/jpush/android/api/InAppMessagingDisplayCallbacks$InAppMessingType", DoNotGenerateAcw = true)]
	public interface IInAppMessagingDisplayCallbacksInAppMessingType : IJavaObject, IJavaPeerable {}
}
