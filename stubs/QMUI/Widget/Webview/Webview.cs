// Stand-in for QMUI's web view (com.qmuiteam.qmui.widget.webview): Android's WebView as it is.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Com.Qmuiteam.Qmui.Widget.Webview {
	[Register ("com/qmuiteam/qmui/widget/webview/QMUIWebView", DoNotGenerateAcw = true)]
	public class QMUIWebView : Android.Webkit.WebView {
		public QMUIWebView (Context context) : base (context) {}
		public QMUIWebView (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}
}
