// Stand-in for Android's android.graphics.RectF.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object {
	}
}
