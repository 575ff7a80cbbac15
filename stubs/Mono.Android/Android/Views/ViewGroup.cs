// Stand-in for Android's android.view.ViewGroup: a plain managed view that holds other views.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	public class ViewGroup : View {
		public ViewGroup (Context context) : base (context) {}
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) {}
	}
}
