// Stand-in for Android's android.text.SpannableString (and SpanTypes): text with styling spans over ranges.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Text {
	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence {
		readonly string text;
		readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)> ();

		public SpannableString (string source) { text = source ?? ""; }

		public int Length () => text.Length;

		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			if (start < 0 || end > text.Length || start > end)
				throw new Java.Lang.IndexOutOfBoundsException ($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
			// Setting an already spanned object adds a second entry, and GetSpanStart finds the
			// first; Android moves the existing span instead.
			spans.Add ((what, start, end, flags));
		}

		/// <summary>The spans of type T that overlap start..end, in the order set.</summary>
		public T [] GetSpans<T> (int start, int end) where T : Java.Lang.Object
			=> spans.Where (s => s.What is T && s.Start <= end && s.End >= start).Select (s => (T) s.What).ToArray ();

		public int GetSpanStart (Java.Lang.Object what) => spans.FirstOrDefault (s => s.What == what) is var s && s.What != null ? s.Start : -1;
		public int GetSpanEnd (Java.Lang.Object what) => spans.FirstOrDefault (s => s.What == what) is var s && s.What != null ? s.End : -1;

		public override string ToString () => text;
	}

	public enum SpanTypes { InclusiveExclusive = 17, InclusiveInclusive = 18, ExclusiveExclusive = 33, ExclusiveInclusive = 34 }
}
