// Stand-in for Android's android.os.Parcel.
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public class Parcel : Java.Lang.Object {
	}
}
