// Stand-in for java.math.BigDecimal: a decimal number rounded to a scale, over System.Decimal.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Math {
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public class BigDecimal : Java.Lang.Object {
		readonly decimal value;
		readonly int scale;

		BigDecimal (decimal value, int scale) { this.value = value; this.scale = scale; }
		public BigDecimal (double val) : this ((decimal) val, Scale ((decimal) val)) {}

		public static BigDecimal ValueOf (double val) => new BigDecimal (val);

		/// <summary>Rounds to newScale digits after the point (Up/Down/Half… away from or towards zero, as Java does).</summary>
		public BigDecimal SetScale (int newScale, RoundOptions roundingMode)
		{
			var factor = (decimal) System.Math.Pow (10, newScale);
			var scaled = System.Math.Abs (value) * factor;
			var floor = decimal.Floor (scaled);
			var fraction = scaled - floor;
			// Ceiling, Floor and Unnecessary truncate towards zero here, whereas Java rounds
			// Ceiling towards +∞ and Floor towards −∞, and throws for Unnecessary when rounding is
			// needed.
			var rounded = roundingMode switch {
				RoundOptions.HalfUp => fraction >= 0.5m ? floor + 1 : floor,
				RoundOptions.HalfDown => fraction > 0.5m ? floor + 1 : floor,
				RoundOptions.HalfEven => decimal.Round (scaled, MidpointRounding.ToEven),
				RoundOptions.Up => fraction > 0 ? floor + 1 : floor,
				_ => floor,
			};
			return new BigDecimal (System.Math.Sign (value) * rounded / factor, newScale);
		}

		public string ToPlainString () => value.ToString ("F" + scale, CultureInfo.InvariantCulture);
		public override string ToString () => ToPlainString ();

		static int Scale (decimal d) => (decimal.GetBits (d) [3] >> 16) & 0xFF;
	}

	public enum RoundOptions { Up = 0, Down = 1, Ceiling = 2, Floor = 3, HalfUp = 4, HalfDown = 5, HalfEven = 6, Unnecessary = 7 }
}
