// Stand-in for Android's android.text.method.LinkMovementMethod: with it a text view passes a
// tap on a ClickableSpan to the span (the stand-in's own ClickSpanAt does what a tap there does).
using System.Linq;
using Android.Runtime;
using Android.Text.Style;
using Android.Widget;

namespace Android.Text.Method {

	[Register ("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
	public class LinkMovementMethod : Java.Lang.Object, IMovementMethod {
		public static IMovementMethod Instance { get; } = new LinkMovementMethod ();

		/// <summary>The stand-in's own: a tap on the text at offset; true when a clickable span took it.</summary>
		public static bool ClickSpanAt (TextView widget, int offset)
		{
			if (widget.MovementMethod is not LinkMovementMethod || widget.TextFormatted is not SpannableString spanned)
				return false;
			var span = spanned.GetSpans<ClickableSpan> (offset, offset).FirstOrDefault ();
			span?.OnClick (widget);
			return span != null;
		}
	}
}
