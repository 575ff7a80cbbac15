// Stand-in for Android's android.net.Uri.
using Android.Runtime;

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object {
	}
}
