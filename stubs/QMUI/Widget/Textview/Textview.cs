// Stand-in for QMUI's text views (com.qmuiteam.qmui.widget.textview): text views that keep their state as
// Android's TextView; span touch and link detection are not modelled.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Com.Qmuiteam.Qmui.Widget.Textview {
	[Register ("com/qmuiteam/qmui/widget/textview/QMUISpanTouchFixTextView", DoNotGenerateAcw = true)]
	public class QMUISpanTouchFixTextView : Android.Widget.TextView {
		public QMUISpanTouchFixTextView (Context context) : base (context) {}
		public QMUISpanTouchFixTextView (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}

	[Register ("com/qmuiteam/qmui/widget/textview/QMUILinkTextView", DoNotGenerateAcw = true)]
	public class QMUILinkTextView : QMUISpanTouchFixTextView {
		public QMUILinkTextView (Context context) : base (context) {}
		public QMUILinkTextView (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}
}
