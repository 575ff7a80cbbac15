// Stand-in for QMUI's BehaviorOfXamarin (com.qmuiteam.qmui): the app bar's scroll behaviour with its nested
// pre-scroll handed to OnNestedPreScrollOfXamarin, which a C# subclass overrides; nothing scrolls, so the default
// consumes nothing.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.CoordinatorLayout.Widget;
using Google.Android.Material.AppBar;

namespace Com.Qmuiteam.Qmui {
	[Register ("com/qmuiteam/qmui/BehaviorOfXamarin", DoNotGenerateAcw = true)]
	public class BehaviorOfXamarin : AppBarLayout.Behavior {
		public BehaviorOfXamarin () {}
		public BehaviorOfXamarin (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected BehaviorOfXamarin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual void OnNestedPreScrollOfXamarin (CoordinatorLayout coordinatorLayout, AppBarLayout child, View target, int dx, int dy, int [] consumed, int type) {}
	}
}
