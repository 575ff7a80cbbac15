// Stand-in for Android's android.widget.Button: a clickable text view.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	/// <summary>
	/// Sets Clickable in code; Android takes it from the button style.
	/// </summary>
	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView {
		public Button (Context context) : base (context) { Clickable = true; }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { Clickable = true; }
		public Button (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { Clickable = true; }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
