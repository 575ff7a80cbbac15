// Stand-in for Android's android.widget.LinearLayout: a plain managed view group with an orientation.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) {}
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) {}
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Orientation Orientation { get; set; } = Orientation.Horizontal;
		public GravityFlags Gravity { get; private set; }

		/// <summary>
		/// Keeps the flags exactly as given. Android adds start and top gravity when no horizontal
		/// or vertical gravity is set, and requests a layout.
		/// </summary>
		public void SetGravity (GravityFlags gravity) => Gravity = gravity;

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) {}
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public LayoutParams (ViewGroup.LayoutParams p) : base (p) {}

			public float Weight { get; set; }
			public GravityFlags Gravity { get; set; }
		}
	}

	public enum Orientation { Horizontal = 0, Vertical = 1 }
}
