// Stand-in for AndroidX CoordinatorLayout (androidx.coordinatorlayout.widget): a plain view group, and the behavior
// base that a child's behavior derives from (its touch hook passes the event on unhandled).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.CoordinatorLayout.Widget {
	[Register ("androidx/coordinatorlayout/widget/CoordinatorLayout", DoNotGenerateAcw = true)]
	public class CoordinatorLayout : ViewGroup {
		public CoordinatorLayout (Context context) : base (context) {}
		public CoordinatorLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected CoordinatorLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("androidx/coordinatorlayout/widget/CoordinatorLayout$Behavior", DoNotGenerateAcw = true)]
		public abstract class Behavior : Java.Lang.Object {
			public Behavior () {}
			public Behavior (Context context, IAttributeSet attrs) {}
			protected Behavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public virtual bool OnInterceptTouchEvent (CoordinatorLayout parent, Java.Lang.Object child, MotionEvent ev) => false;
		}
	}
}
