// Stand-in for QMUI's layout package (com.qmuiteam.qmui.layout): buttons and layouts that keep their state as the
// Android views they extend; borders, radius and shadow are not drawn.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Com.Qmuiteam.Qmui.Layout {
	[Register ("com/qmuiteam/qmui/layout/QMUIButton", DoNotGenerateAcw = true)]
	public class QMUIButton : Android.Widget.Button {
		public QMUIButton (Context context) : base (context) {}
		public QMUIButton (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}

	[Register ("com/qmuiteam/qmui/layout/QMUILinearLayout", DoNotGenerateAcw = true)]
	public class QMUILinearLayout : Android.Widget.LinearLayout {
		public QMUILinearLayout (Context context) : base (context) {}
		public QMUILinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}

	[Register ("com/qmuiteam/qmui/layout/QMUIRelativeLayout", DoNotGenerateAcw = true)]
	public class QMUIRelativeLayout : Android.Widget.RelativeLayout {
		public QMUIRelativeLayout (Context context) : base (context) {}
		public QMUIRelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}
}
