// Stand-in for Android's android.content.DialogInterface.
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/DialogInterface", DoNotGenerateAcw = true)]
	public interface IDialogInterface : IJavaObject {
		void Cancel ();
		void Dismiss ();
	}
}
