// Stand-in for Android's android.content.res.TypedArray: the values of a styleable's attributes as the layout wrote
// them (a custom attribute by its name in the Resource class's Attribute ids; dimensions in dp/sp/px, colors #RRGGBB).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res {
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object {
		readonly string [] values;
		readonly DisplayMetrics metrics;

		internal TypedArray (IAttributeSet set, int [] attrs, DisplayMetrics metrics)
		{
			this.metrics = metrics;
			values = attrs.Select (id => Value (set, AttributeName (id))).ToArray ();
		}

		public int Length () => values.Length;
		public bool HasValue (int index) => values [index] != null;

		public int GetDimensionPixelSize (int index, int defValue)
			=> values [index] is string v ? (int) Math.Round (Dimension (v)) : defValue;

		public float GetDimension (int index, float defValue) => values [index] is string v ? Dimension (v) : defValue;

		public int GetColor (int index, int defValue)
			=> values [index] is string v && v.StartsWith ("#") ? (int) Graphics.Color.ParseColor (v) : defValue;

		public int GetInt (int index, int defValue)
			=> int.TryParse (values [index], NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : defValue;

		public string GetString (int index) => values [index];

		/// <summary>A reference ("@layout/name"): the id that an app's Resource class gives the name.</summary>
		public int GetResourceId (int index, int defValue)
		{
			if (!(values [index] is string v) || !v.StartsWith ("@"))
				return defValue;
			var parts = v.TrimStart ('@', '+').Split ('/');
			var kind = char.ToUpperInvariant (parts [0] [0]) + parts [0].Substring (1);
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				var designer = asm.GetCustomAttributes<AssemblyMetadataAttribute> ().FirstOrDefault (a => a.Key == "ResourceDesigner")?.Value;
				if (designer != null && asm.GetType (designer)?.GetNestedType (kind)?.GetField (parts [1]) is FieldInfo field)
					return (int) field.GetValue (null);
			}
			return defValue;
		}
		public bool GetBoolean (int index, bool defValue) => bool.TryParse (values [index], out var b) ? b : defValue;
		/// <summary>
		/// Does nothing here, so unlike on Android, a second call or a read after it does not
		/// throw.
		/// </summary>
		public void Recycle () {}

		float Dimension (string v)
		{
			var unit = new string (v.SkipWhile (c => char.IsDigit (c) || c == '.' || c == '-').ToArray ());
			var number = float.Parse (v.Substring (0, v.Length - unit.Length), CultureInfo.InvariantCulture);
			// Any other unit, such as pt, in or mm, gives the bare number, whereas Android
			// converts those to pixels.
			return unit switch {
				"dp" or "dip" => TypedValue.ApplyDimension (ComplexUnitType.Dip, number, metrics),
				"sp" => TypedValue.ApplyDimension (ComplexUnitType.Sp, number, metrics),
				_ => number,
			};
		}

		static string Value (IAttributeSet set, string name)
		{
			if (set == null || name == null)
				return null;
			for (int i = 0; i < set.AttributeCount; i++) {
				var n = set.GetAttributeName (i);
				if (n == name || n.EndsWith (":" + name) && !n.StartsWith ("android:"))
					return set.GetAttributeValue (i);
			}
			return null;
		}

		// The attribute's name: the constant with this id in an app's Resource.Attribute.
		static string AttributeName (int id) => Resources.Names ("Attribute", id).Select (n => n.Name).FirstOrDefault ();
	}
}
