// Stand-in for Android's android.webkit.WebView: a plain managed view that keeps what it was asked to load
// (a url, or HTML data with its base url); nothing renders.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Webkit {
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : AbsoluteLayout {
		public WebView (Context context) : base (context) {}
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public WebView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public WebSettings Settings { get; } = new WebSettings ();
		public string Url { get; private set; }
		/// <summary>The stand-in's own: the HTML last loaded as data.</summary>
		public string Data { get; private set; }

		public virtual void LoadUrl (string url) { Url = url; Data = null; }
		public void Destroy () { Url = null; Data = null; }

		public virtual void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			Url = baseUrl ?? "about:blank";
			Data = data;
		}
	}
}
