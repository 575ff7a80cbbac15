// Stand-in for Android's android.widget.PopupWindow: its dismiss listener (the app's screens implement it).
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/PopupWindow", DoNotGenerateAcw = true)]
	public class PopupWindow : Java.Lang.Object {
		[Register ("android/widget/PopupWindow$OnDismissListener", DoNotGenerateAcw = true)]
		public interface IOnDismissListener : IJavaObject {
			void OnDismiss ();
		}
	}
}
