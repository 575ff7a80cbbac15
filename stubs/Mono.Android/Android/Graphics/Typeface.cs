// Stand-in for Android's android.graphics.Typeface.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object {
	}
}
