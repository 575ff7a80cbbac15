// Stand-in for Android's android.graphics.Canvas: nothing draws, so the drawing calls do nothing.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object {
		public Canvas () {}
		public Canvas (Bitmap bitmap) {}

		public void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) {}
	}
}
