// Stand-in for Android's android.os.IBinder: a token (a window's, a service's).
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/IBinder", DoNotGenerateAcw = true)]
	public interface IBinder : IJavaObject {
	}
}
