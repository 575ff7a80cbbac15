// Stand-in for QMUI's util package (com.qmuiteam.qmui.util): display, status-bar, resource and view helpers, on the
// context's display metrics (a 24dp status bar); nothing draws.
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Com.Qmuiteam.Qmui.Util {
	[Register ("com/qmuiteam/qmui/util/QMUIDisplayHelper", DoNotGenerateAcw = true)]
	public class QMUIDisplayHelper : Java.Lang.Object {
		public static int Dp2px (Context context, int dp) => (int) (dp * context.Resources.DisplayMetrics.Density + 0.5f);
		public static int Px2dp (Context context, int px) => (int) (px / context.Resources.DisplayMetrics.Density + 0.5f);
		public static int GetScreenWidth (Context context) => context.Resources.DisplayMetrics.WidthPixels;
		public static int GetScreenHeight (Context context) => context.Resources.DisplayMetrics.HeightPixels;
		public static int GetStatusBarHeight (Context context) => Dp2px (context, 24);
	}

	[Register ("com/qmuiteam/qmui/util/QMUIStatusBarHelper", DoNotGenerateAcw = true)]
	public class QMUIStatusBarHelper : Java.Lang.Object {
		// Light mode means dark status-bar icons; the mode has no one to show it to, so only the answer is given.
		public static bool SetStatusBarLightMode (Activity activity) => activity != null;
		public static bool SetStatusBarDarkMode (Activity activity) => activity != null;
		public static int GetStatusbarHeight (Context context) => QMUIDisplayHelper.GetStatusBarHeight (context);
	}

	[Register ("com/qmuiteam/qmui/util/QMUIResHelper", DoNotGenerateAcw = true)]
	public class QMUIResHelper : Java.Lang.Object {
		// The colour the context's theme gives the attribute.
		public static int GetAttrColor (Context context, int attrRes)
		{
			var array = context.Theme.ObtainStyledAttributes (null, new [] { attrRes }, 0, 0);
			int color = array.GetColor (0, 0);
			array.Recycle ();
			return color;
		}
	}

	[Register ("com/qmuiteam/qmui/util/QMUIViewHelper", DoNotGenerateAcw = true)]
	public class QMUIViewHelper : Java.Lang.Object {
		// The view's bounds on the screen: its offsets within each parent up to the root.
		public static Rect CalcViewScreenLocation (View view)
		{
			int left = 0, top = 0;
			for (var v = view; v != null; v = v.Parent as View) {
				left += v.Left;
				top += v.Top;
			}
			return new Rect (left, top, left + view.Width, top + view.Height);
		}
	}
}
