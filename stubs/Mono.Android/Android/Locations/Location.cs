// Stand-in for Android's android.location.Location.
using Android.Runtime;

namespace Android.Locations {
	/// <summary>
	/// Empty here, unlike Android's Location, which carries latitude and longitude.
	/// </summary>
	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object {
	}
}
