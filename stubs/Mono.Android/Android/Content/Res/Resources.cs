// Stand-in for Android's android.content.res.Resources (and its Theme): the screen's metrics and the configuration;
// a theme reads a view's styled attributes from the attributes it was inflated with; a drawable id gives its drawable.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res {
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object {
		public static Resources System { get; } = new Resources ();

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();
		public Configuration Configuration { get; } = new Configuration ();

		public Theme NewTheme () => new Theme (this);

		/// <summary>The drawable of a resource id: a plain drawable that keeps the id (nothing draws); an &lt;animation-list&gt;
		/// (drawable/NAME.xml, embedded by the app assembly) gives an AnimationDrawable with its frames and durations.</summary>
		public Android.Graphics.Drawables.Drawable GetDrawable (int id, Theme theme)
		{
			foreach (var (asm, name) in Names ("Drawable", id)) {
				using var stream = asm.GetManifestResourceStream ("drawable/" + name + ".xml");
				var root = stream == null ? null : XDocument.Load (stream).Root;
				if (root?.Name.LocalName != "animation-list")
					continue;
				XNamespace android = "http://schemas.android.com/apk/res/android";
				var drawables = asm.GetType (asm.GetCustomAttributes<AssemblyMetadataAttribute> ().First (a => a.Key == "ResourceDesigner").Value).GetNestedType ("Drawable");
				var animation = new Android.Graphics.Drawables.AnimationDrawable (id);
				foreach (var item in root.Elements ("item")) {
					var frame = drawables.GetField (((string) item.Attribute (android + "drawable")).Substring ("@drawable/".Length).Replace ('.', '_'));
					animation.AddFrame (GetDrawable ((int) frame.GetRawConstantValue (), theme), (int) item.Attribute (android + "duration"));
				}
				return animation;
			}
			return new Android.Graphics.Drawables.Drawable (id);
		}

		/// <summary>The string of a Resource.String id, from the values/strings.xml that an app assembly embeds.</summary>
		public string GetString (int id)
		{
			foreach (var (asm, name) in Names ("String", id)) {
				using var stream = asm.GetManifestResourceStream ("values/strings.xml");
				var value = stream == null ? null : XDocument.Load (stream).Root.Elements ("string").FirstOrDefault (e => (string) e.Attribute ("name") == name)?.Value;
				if (value != null)
					return value;
			}
			throw new NotFoundException ($"String resource ID #0x{id:x}");
		}

		/// <summary>The typeface of a Resource.Font id: a typeface whose family is the font's name (nothing draws).</summary>
		public Android.Graphics.Typeface GetFont (int id)
			=> Android.Graphics.Typeface.Create (Names ("Font", id).Select (n => n.Name).FirstOrDefault () ?? throw new NotFoundException ($"Font resource ID #0x{id:x}"), Android.Graphics.TypefaceStyle.Normal);

		// The names that the Resource classes of the loaded app assemblies give the id, in the kind's nested class.
		internal static IEnumerable<(Assembly, string Name)> Names (string kind, int id)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				var designer = asm.GetCustomAttributes<AssemblyMetadataAttribute> ().FirstOrDefault (a => a.Key == "ResourceDesigner")?.Value;
				var field = designer == null ? null : asm.GetType (designer)?.GetNestedType (kind)?.GetFields ()
					.FirstOrDefault (f => f.IsLiteral && f.FieldType == typeof (int) && (int) f.GetRawConstantValue () == id);
				if (field != null)
					yield return (asm, field.Name);
			}
		}

		[Register ("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
		public sealed class Theme : Java.Lang.Object {
			readonly Resources resources;

			internal Theme (Resources resources) { this.resources = resources; }

			public TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs, int defStyleAttr, int defStyleRes)
				=> new TypedArray (set, attrs, resources.DisplayMetrics);
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public class NotFoundException : Java.Lang.RuntimeException {
			public NotFoundException (string name) : base (name) {}
		}
	}
}
