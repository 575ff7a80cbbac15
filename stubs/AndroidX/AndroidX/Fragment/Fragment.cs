// Stand-in for AndroidX Fragment (androidx.fragment.app.Fragment): a plain managed class.
using System;
using Android.Runtime;

namespace AndroidX.Fragment.App {
	public partial class Fragment : Java.Lang.Object {
		public Fragment () {}
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
