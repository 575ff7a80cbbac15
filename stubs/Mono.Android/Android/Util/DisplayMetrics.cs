// Stand-in for Android's android.util.DisplayMetrics: the screen (a 1080×1920 phone at density 3 by default).
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object {
		public int WidthPixels { get; set; } = 1080;
		public int HeightPixels { get; set; } = 1920;
		public float Density { get; set; } = 3f;
		public float ScaledDensity { get; set; } = 3f;
		public int DensityDpi => (int) (Density * 160);
	}
}
