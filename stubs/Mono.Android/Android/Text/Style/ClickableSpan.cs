// Stand-in for Android's android.text.style.ClickableSpan: a span that reacts to a tap (links are underlined in the
// link color).
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Text.Style {
	[Register ("android/text/style/ClickableSpan", DoNotGenerateAcw = true)]
	public abstract class ClickableSpan : CharacterStyle {
		protected ClickableSpan () {}
		protected ClickableSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract void OnClick (View widget);

		public override void UpdateDrawState (TextPaint ds)
		{
			ds.Color = ds.LinkColor;
			ds.UnderlineText = true;
		}
	}
}
