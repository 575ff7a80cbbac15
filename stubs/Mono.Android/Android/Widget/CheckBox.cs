// Stand-in for Android's android.widget.CheckBox: a compound button.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	/// <summary>
	/// Adds no behavior of its own to CompoundButton.
	/// </summary>
	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public class CheckBox : CompoundButton {
		public CheckBox (Context context) : base (context) {}
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
