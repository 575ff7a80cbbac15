// Stand-in for QMUI's alpha widgets (com.qmuiteam.qmui.alpha): views that fade when pressed; the fading is not drawn. The
// image button is an image view here (the app uses it as one).
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Com.Qmuiteam.Qmui.Alpha {
	[Register ("com/qmuiteam/qmui/alpha/QMUIAlphaImageButton", DoNotGenerateAcw = true)]
	public class QMUIAlphaImageButton : Android.Widget.ImageView {
		public QMUIAlphaImageButton (Context context) : base (context) {}
		public QMUIAlphaImageButton (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}
}
