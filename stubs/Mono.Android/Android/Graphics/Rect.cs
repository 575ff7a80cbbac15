// Stand-in for Android's android.graphics.Rect.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public class Rect : Java.Lang.Object {
	}
}
