// Stand-in for Android's android.content.ClipData: one clip (a label and its text or uri).
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/ClipData", DoNotGenerateAcw = true)]
	public class ClipData : Java.Lang.Object {
		ClipData (string label, string text, Android.Net.Uri uri) { Label = label; Text = text; Uri = uri; }

		public string Label { get; }
		/// <summary>The stand-in's own: the clip's text or uri (Android keeps them in its items).</summary>
		public string Text { get; }
		public Android.Net.Uri Uri { get; }

		public static ClipData NewPlainText (string label, string text) => new ClipData (label, text, null);
		public static ClipData NewRawUri (string label, Android.Net.Uri uri) => new ClipData (label, null, uri);
	}
}
