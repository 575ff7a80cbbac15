// Stand-in for Android's android.util.Pair.
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public class Pair : Java.Lang.Object {
	}
}
