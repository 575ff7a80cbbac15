// Stand-in for Android's android.graphics.Canvas.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object {
	}
}
