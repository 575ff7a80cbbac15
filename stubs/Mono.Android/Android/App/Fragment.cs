// Stand-in for Android's android.app.Fragment (the platform fragment, before AndroidX).
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
	}
}
