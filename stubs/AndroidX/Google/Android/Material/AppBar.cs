// Stand-in for Material Components (com.google.android.material.appbar): the app bar, a vertical linear layout, and
// its scrolling behavior.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Google.Android.Material.AppBar {
	[Register ("com/google/android/material/appbar/AppBarLayout", DoNotGenerateAcw = true)]
	public class AppBarLayout : global::Android.Widget.LinearLayout {
		public AppBarLayout (Context context) : base (context) {}
		/// <summary>
		/// attrs is dropped before the base call, so XML attributes never reach the layout, unlike
		/// AppBarLayout.
		/// </summary>
		public AppBarLayout (Context context, IAttributeSet attrs) : base (context) {}
		protected AppBarLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("com/google/android/material/appbar/AppBarLayout$Behavior", DoNotGenerateAcw = true)]
		public class Behavior : AndroidX.CoordinatorLayout.Widget.CoordinatorLayout.Behavior {
			public Behavior () {}
			public Behavior (Context context, IAttributeSet attrs) : base (context, attrs) {}
			protected Behavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
