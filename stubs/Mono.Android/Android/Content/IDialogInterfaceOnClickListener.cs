// Stand-in for Android's android.content.DialogInterface.OnClickListener.
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/DialogInterface$OnClickListener", DoNotGenerateAcw = true)]
	public interface IDialogInterfaceOnClickListener : IJavaObject {
		void OnClick (IDialogInterface dialog, int which);
	}
}
