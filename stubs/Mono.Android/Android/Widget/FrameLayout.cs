// Stand-in for Android's android.widget.FrameLayout: a plain managed view group.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	/// <summary>
	/// Gravity defaults to NoGravity here, not Android's unspecified gravity.
	/// </summary>
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : ViewGroup {
		public FrameLayout (Context context) : base (context) {}
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) {}
			public LayoutParams (int width, int height, GravityFlags gravity) : base (width, height) { Gravity = gravity; }
			/// <summary>
			/// Copies only size, dropping margins and gravity Android would copy.
			/// </summary>
			public LayoutParams (ViewGroup.LayoutParams p) : base (p) {}
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public GravityFlags Gravity { get; set; }
		}
	}
}
