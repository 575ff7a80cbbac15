// Stand-in for Xamarin.Android's Android.Graphics.Color: an ARGB color value.
using System;
using System.Globalization;

namespace Android.Graphics {
	public struct Color : IEquatable<Color> {
		readonly int argb;

		public Color (int argb) { this.argb = argb; }
		public Color (byte r, byte g, byte b) : this (r, g, b, 255) {}
		public Color (byte r, byte g, byte b, byte a) { argb = a << 24 | r << 16 | g << 8 | b; }

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;
		public int ToArgb () => argb;

		public static Color Transparent => new Color (0);
		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Red => new Color (unchecked ((int) 0xFFFF0000));

		public static Color Argb (int alpha, int red, int green, int blue) => new Color ((byte) red, (byte) green, (byte) blue, (byte) alpha);
		public static Color Rgb (int red, int green, int blue) => Argb (255, red, green, blue);

		/// <summary>"#RRGGBB" or "#AARRGGBB"; anything else throws, as Android's parseColor does.</summary>
		public static Color ParseColor (string colorString)
		{
			// Unlike Android's parseColor, which also takes color names such as "red" or "black",
			// this throws for any string that does not start with #.
			if (colorString != null && colorString.StartsWith ("#") && (colorString.Length == 7 || colorString.Length == 9)
				&& uint.TryParse (colorString.Substring (1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var v))
				return new Color (unchecked ((int) (colorString.Length == 7 ? v | 0xFF000000 : v)));
			throw new Java.Lang.IllegalArgumentException ("Unknown color");
		}

		public static implicit operator int (Color color) => color.argb;
		public static bool operator == (Color a, Color b) => a.argb == b.argb;
		public static bool operator != (Color a, Color b) => a.argb != b.argb;
		public bool Equals (Color other) => argb == other.argb;
		public override bool Equals (object obj) => obj is Color c && c.argb == argb;
		public override int GetHashCode () => argb;
		public override string ToString () => $"Color [A={A}, R={R}, G={G}, B={B}]";
	}
}
