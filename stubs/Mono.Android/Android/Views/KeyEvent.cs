// Stand-in for Android's android.view.KeyEvent: a key press (key code and action).
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public class KeyEvent : Java.Lang.Object {
		public KeyEvent (KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }

		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
	}

	public enum KeyEventActions { Down = 0, Up = 1 }
	public enum Keycode { Back = 4, Enter = 66 }
}
