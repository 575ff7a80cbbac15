// Stand-in for Android's android.graphics.PointF: a plain managed class.
namespace Android.Graphics {
	public class PointF : Java.Lang.Object {
	}
}
