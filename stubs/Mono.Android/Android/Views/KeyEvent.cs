// Stand-in for Android's android.view.KeyEvent: a plain managed class.
namespace Android.Views {
	public class KeyEvent : Java.Lang.Object {
	}
}
