// Stand-in for Android's android.widget.RelativeLayout: a plain managed view group.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget {
	public class RelativeLayout : ViewGroup {
		public RelativeLayout (Context context) : base (context) {}
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
