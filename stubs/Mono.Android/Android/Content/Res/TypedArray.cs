// Stand-in for Android's android.content.res.TypedArray.
using Android.Runtime;

namespace Android.Content.Res {
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object {
	}
}
