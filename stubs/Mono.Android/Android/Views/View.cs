// Stand-in for Android's android.view.View: a plain managed view.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	public class View : Java.Lang.Object {
		public View (Context context) {}
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
