// Stand-in for AndroidX AppCompat (androidx.appcompat.app.AppCompatActivity): a plain managed activity.
using System;
using Android.Runtime;

namespace AndroidX.AppCompat.App {
	public class AppCompatActivity : Android.App.Activity {
		public AppCompatActivity () {}
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
