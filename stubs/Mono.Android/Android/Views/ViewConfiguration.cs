// Stand-in for Android's android.view.ViewConfiguration: the touch thresholds (Android's defaults at the screen's density).
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/ViewConfiguration", DoNotGenerateAcw = true)]
	public class ViewConfiguration : Java.Lang.Object {
		readonly float density;

		ViewConfiguration (float density) { this.density = density; }

		public static ViewConfiguration Get (Context context) => new ViewConfiguration (context.Resources.DisplayMetrics.Density);

		public int ScaledTouchSlop => (int) (8 * density + 0.5f);
	}
}
