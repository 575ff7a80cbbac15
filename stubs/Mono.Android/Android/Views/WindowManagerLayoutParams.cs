// Stand-in for Android's android.view.WindowManager.LayoutParams (Xamarin's WindowManagerLayoutParams): a window's
// layout parameters (full size by default).
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public class WindowManagerLayoutParams : ViewGroup.LayoutParams {
		public WindowManagerLayoutParams () : base (MatchParent, MatchParent) {}
	}
}
