// Stand-in for QMUI's round widgets (com.qmuiteam.qmui.widget.roundwidget): a button and layouts that carry their
// round drawable, a GradientDrawable, as background; they keep their state as the views they extend, and the
// rounding is not drawn.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Com.Qmuiteam.Qmui.Layout;

namespace Com.Qmuiteam.Qmui.Widget.Roundwidget {
	[Register ("com/qmuiteam/qmui/widget/roundwidget/QMUIRoundButton", DoNotGenerateAcw = true)]
	public class QMUIRoundButton : Android.Widget.Button {
		public QMUIRoundButton (Context context) : base (context) { Background = new GradientDrawable (); }
		public QMUIRoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { Background = new GradientDrawable (); }
	}

	[Register ("com/qmuiteam/qmui/widget/roundwidget/QMUIRoundLinearLayout", DoNotGenerateAcw = true)]
	public class QMUIRoundLinearLayout : QMUILinearLayout {
		public QMUIRoundLinearLayout (Context context) : base (context) { Background = new GradientDrawable (); }
		public QMUIRoundLinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { Background = new GradientDrawable (); }
	}

	[Register ("com/qmuiteam/qmui/widget/roundwidget/QMUIRoundRelativeLayout", DoNotGenerateAcw = true)]
	public class QMUIRoundRelativeLayout : QMUIRelativeLayout {
		public QMUIRoundRelativeLayout (Context context) : base (context) { Background = new GradientDrawable (); }
		public QMUIRoundRelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { Background = new GradientDrawable (); }
	}
}
