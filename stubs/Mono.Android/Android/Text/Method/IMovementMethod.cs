// Stand-in for Android's android.text.method.MovementMethod.
using Android.Runtime;

namespace Android.Text.Method {
	/// <summary>
	/// Declares none of MovementMethod's methods, such as OnTouchEvent.
	/// </summary>
	[Register ("android/text/method/MovementMethod", DoNotGenerateAcw = true)]
	public interface IMovementMethod : IJavaObject {
	}
}
