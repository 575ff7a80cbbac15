// Stand-in for Android's android.widget.FrameLayout: a plain managed view group.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget {
	public class FrameLayout : ViewGroup {
		public FrameLayout (Context context) : base (context) {}
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object {
		}
	}
}
