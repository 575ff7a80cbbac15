// Stand-in for Android's android.webkit.WebSettings: a web view's settings, kept.
using Android.Runtime;

namespace Android.Webkit {
	/// <summary>
	/// Values are only stored here; page loading ignores them.
	/// </summary>
	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public class WebSettings : Java.Lang.Object {
		public bool JavaScriptEnabled { get; set; }
		public bool SavePassword { get; set; } = true;
		public string DefaultTextEncodingName { get; set; } = "UTF-8";
		public MixedContentHandling MixedContentMode { get; set; } = MixedContentHandling.NeverAllow;
	}

	public enum MixedContentHandling { AlwaysAllow = 0, NeverAllow = 1, CompatibilityMode = 2 }
}
