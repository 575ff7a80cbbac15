// Stand-in for Android's android.graphics.PointF: a point of float coordinates.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public class PointF : Java.Lang.Object {
		public PointF () {}
		public PointF (float x, float y) { X = x; Y = y; }

		public float X { get; set; }
		public float Y { get; set; }

		public void Set (float x, float y) { X = x; Y = y; }
	}
}
