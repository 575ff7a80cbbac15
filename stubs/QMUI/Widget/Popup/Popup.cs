// Stand-in for QMUI's popup (com.qmuiteam.qmui.widget.popup): a popup that holds its content view and shows at an
// anchor, as a window shown (Window.Shown); Dismiss of a shown popup tells its dismiss listener. Placement and
// animation are only drawn.
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Com.Qmuiteam.Qmui.Widget.Popup {
	[Register ("com/qmuiteam/qmui/widget/popup/QMUIPopup", DoNotGenerateAcw = true)]
	public class QMUIPopup : Java.Lang.Object {
		public const int DirectionTop = 0;
		public const int DirectionBottom = 1;
		public const int DirectionNone = 2;
		public const int AnimGrowFromCenter = 3;

		View content;
		bool showing;
		PopupWindow.IOnDismissListener dismissListener;

		public QMUIPopup (Context context, int preferredDirection) {}

		public ViewGroup.LayoutParams GenerateLayoutParam (int width, int height) => new ViewGroup.LayoutParams (width, height);

		public void SetContentView (View view) => content = view;
		public void SetAnimStyle (int animStyle) {}
		public void SetPreferredDirection (int direction) {}
		public void SetPositionOffsetX (int offsetX) {}
		public void SetOnDismissListener (PopupWindow.IOnDismissListener listener) => dismissListener = listener;

		public void Show (View anchor)
		{
			if (content == null || anchor == null)
				return;
			showing = true;
			Window.Shown.RemoveAll (w => w.Owner == this);
			Window.Shown.Add ((this, content));
		}

		public void Dismiss ()
		{
			if (!showing)
				return;
			showing = false;
			Window.Shown.RemoveAll (w => w.Owner == this);
			dismissListener?.OnDismiss ();
		}
	}
}
