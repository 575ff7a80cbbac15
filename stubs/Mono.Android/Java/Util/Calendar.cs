// Stand-in for Xamarin.Android's java.util.Calendar.
using Android.Runtime;

namespace Java.Util {
	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object {
	}
}
