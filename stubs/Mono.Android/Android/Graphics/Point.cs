// Stand-in for Android's android.graphics.Point.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public class Point : Java.Lang.Object {
	}
}
