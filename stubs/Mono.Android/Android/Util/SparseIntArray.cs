// Stand-in for Android's android.util.SparseIntArray.
using Android.Runtime;

namespace Android.Util {
	/// <summary>
	/// Has none of SparseIntArray's members, such as Get and Put.
	/// </summary>
	[Register ("android/util/SparseIntArray", DoNotGenerateAcw = true)]
	public class SparseIntArray : Java.Lang.Object {
	}
}
