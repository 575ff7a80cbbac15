// Stand-in for Android's android.util.TypedValue: converting a dimension in a unit to pixels.
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/TypedValue", DoNotGenerateAcw = true)]
	public class TypedValue : Java.Lang.Object {
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch {
			ComplexUnitType.Dip => value * metrics.Density,
			ComplexUnitType.Sp => value * metrics.ScaledDensity,
			ComplexUnitType.Pt => value * metrics.DensityDpi / 72f,
			_ => value,
		};
	}

	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3 }
}
