// Stand-in for Android's android.widget.LinearLayout: a plain managed view group.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) {}
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
