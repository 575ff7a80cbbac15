// Stand-in for Android's android.content.Context: a plain managed class.
using System;
using Android.Runtime;

namespace Android.Content {
	public class Context : Java.Lang.Object {
		public Context () {}
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
