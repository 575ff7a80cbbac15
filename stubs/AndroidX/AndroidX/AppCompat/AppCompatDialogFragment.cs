// Stand-in for AndroidX AppCompat (androidx.appcompat.app.AppCompatDialogFragment): a dialog fragment.
using System;
using Android.Runtime;

namespace AndroidX.AppCompat.App {
	/// <summary>
	/// Unlike AppCompat's class, this stub does not override OnCreateDialog to give an
	/// AppCompatDialog.
	/// </summary>
	[Register ("androidx/appcompat/app/AppCompatDialogFragment", DoNotGenerateAcw = true)]
	public class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment {
		public AppCompatDialogFragment () {}
		protected AppCompatDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
