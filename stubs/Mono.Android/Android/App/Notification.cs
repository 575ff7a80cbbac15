// Stand-in for Android's android.app.Notification.
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public class Notification : Java.Lang.Object {
	}
}
