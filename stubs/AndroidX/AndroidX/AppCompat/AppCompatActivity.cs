// Stand-in for AndroidX AppCompat (androidx.appcompat.app.AppCompatActivity): a plain managed activity that hosts fragments.
using System;
using Android.Runtime;

namespace AndroidX.AppCompat.App {
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity {
		public AppCompatActivity () {}
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
