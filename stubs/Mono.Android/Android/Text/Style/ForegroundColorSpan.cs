// Stand-in for Android's android.text.style.ForegroundColorSpan: colors the text it covers.
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style {
	[Register ("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
	public class ForegroundColorSpan : CharacterStyle {
		public ForegroundColorSpan (Color color) { ForegroundColor = color; }

		public Color ForegroundColor { get; }

		public override void UpdateDrawState (TextPaint tp) => tp.Color = ForegroundColor;
	}
}
