// Stand-in for Android's android.view.MotionEvent: a plain managed class.
namespace Android.Views {
	public class MotionEvent : Java.Lang.Object {
	}
}
