// Stand-in for Android's android.widget.RadioButton: a compound button that a click only checks (never unchecks).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public class RadioButton : CompoundButton {
		public RadioButton (Context context) : base (context) {}
		public RadioButton (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override void Toggle ()
		{
			if (!Checked)
				Checked = true;
		}
	}
}
