// Stand-in for Android's android.text.TextPaint: the paint a span styles its text with.
using Android.Graphics;
using Android.Runtime;

namespace Android.Text {
	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public class TextPaint : Paint {
		public bool UnderlineText { get; set; }
		public Color LinkColor { get; set; }
	}
}
