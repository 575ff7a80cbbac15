// Stand-in for Android's android.os.Binder: a token object.
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public class Binder : Java.Lang.Object, IBinder {
	}
}
