// Stand-in for Android's android.view.LayoutInflater.
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object {
	}
}
