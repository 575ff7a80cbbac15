// Stand-in for Android's android.text.style.CharacterStyle: a span that styles the text it covers.
using System;
using Android.Runtime;

namespace Android.Text.Style {
	[Register ("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
	public abstract class CharacterStyle : Java.Lang.Object {
		protected CharacterStyle () {}
		protected CharacterStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract void UpdateDrawState (TextPaint tp);
	}
}
