// Stand-in for AndroidX layout widgets (androidx.cardview, androidx.constraintlayout, androidx.core.widget,
// androidx.swiperefreshlayout): plain view groups, and the library classes whose namespaces the screens import
// (nothing of them is called).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.CardView.Widget {
	[Register ("androidx/cardview/widget/CardView", DoNotGenerateAcw = true)]
	public class CardView : FrameLayout {
		public CardView (Context context) : base (context) {}
		public CardView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected CardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace AndroidX.ConstraintLayout.Widget {
	[Register ("androidx/constraintlayout/widget/ConstraintLayout", DoNotGenerateAcw = true)]
	public class ConstraintLayout : ViewGroup {
		public ConstraintLayout (Context context) : base (context) {}
		public ConstraintLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected ConstraintLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace AndroidX.Core.Widget {
	[Register ("androidx/core/widget/NestedScrollView", DoNotGenerateAcw = true)]
	public class NestedScrollView : FrameLayout {
		public NestedScrollView (Context context) : base (context) {}
		public NestedScrollView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected NestedScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Only kept: nothing scrolls and the child is never stretched to fill the viewport, unlike
		/// NestedScrollView.
		/// </summary>
		public bool FillViewport { get; set; }
	}
}

namespace AndroidX.SwipeRefreshLayout.Widget {
	[Register ("androidx/swiperefreshlayout/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
	public class SwipeRefreshLayout : ViewGroup {
		public SwipeRefreshLayout (Context context) : base (context) {}
		public SwipeRefreshLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected SwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace AndroidX.Core.App {
	[Register ("androidx/core/app/ActivityCompat", DoNotGenerateAcw = true)]
	public class ActivityCompat : Java.Lang.Object {
	}
}

namespace AndroidX.Core.Graphics.Drawable {
	[Register ("androidx/core/graphics/drawable/DrawableCompat", DoNotGenerateAcw = true)]
	public class DrawableCompat : Java.Lang.Object {
	}
}

namespace AndroidX.AppCompat.View {
	[Register ("androidx/appcompat/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public class ContextThemeWrapper : Java.Lang.Object {
	}
}
