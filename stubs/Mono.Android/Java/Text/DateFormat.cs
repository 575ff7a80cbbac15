// Stand-in for Xamarin.Android's java.text.DateFormat.
using Android.Runtime;

namespace Java.Text {
	/// <summary>
	/// No members here, unlike Xamarin.Android's DateFormat, which binds format and parse methods.
	/// </summary>
	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public abstract class DateFormat : Java.Lang.Object {
	}
}
