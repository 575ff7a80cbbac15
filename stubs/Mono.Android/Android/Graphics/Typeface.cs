// Stand-in for Android's android.graphics.Typeface (and TypefaceStyle): a font family and style.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object {
		public Typeface () {}
		Typeface (string family, TypefaceStyle style) { FamilyName = family; Style = style; }

		/// <summary>The stand-in's own: the family (a font resource's name for one loaded from resources).</summary>
		public string FamilyName { get; }
		public TypefaceStyle Style { get; }
		public bool IsBold => (Style & TypefaceStyle.Bold) != 0;

		public static Typeface Default { get; } = new Typeface ("sans-serif", TypefaceStyle.Normal);
		public static Typeface DefaultBold { get; } = new Typeface ("sans-serif", TypefaceStyle.Bold);

		public static Typeface Create (Typeface family, TypefaceStyle style) => new Typeface ((family ?? Default).FamilyName, style);
		public static Typeface Create (string familyName, TypefaceStyle style) => new Typeface (familyName, style);
	}

	[System.Flags]
	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }
}
