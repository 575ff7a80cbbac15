// Stand-in for Android's android.graphics.PathEffect: how a path's line is drawn.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/PathEffect", DoNotGenerateAcw = true)]
	public class PathEffect : Java.Lang.Object {
	}
}
