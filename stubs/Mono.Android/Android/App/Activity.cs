// Stand-in for Android's android.app.Activity: a plain managed context.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;

namespace Android.App {
	public class Activity : Context {
		public Activity () {}
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual void OnBackPressed () {}
		public virtual void OnConfigurationChanged (Configuration newConfig) {}
	}
}
