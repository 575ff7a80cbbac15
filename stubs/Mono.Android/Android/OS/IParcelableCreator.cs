// Stand-in for Android's android.os.Parcelable.Creator.
using Android.Runtime;

namespace Android.OS {
	/// <summary>
	/// Lacks Android's CreateFromParcel and NewArray.
	/// </summary>
	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	public interface IParcelableCreator : IJavaObject {
	}
}
