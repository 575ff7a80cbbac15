// Stand-in for Android's android.os.Parcelable.
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	public interface IParcelable : IJavaObject {
	}
}
