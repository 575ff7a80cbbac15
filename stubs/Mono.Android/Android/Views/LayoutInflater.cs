// Stand-in for Android's android.view.LayoutInflater: builds views from the layout XML embedded in the app assembly
// (found through the Resource class named by its ResourceDesigner assembly metadata, Resource.LayoutFiles giving the
// embedded name). A tag is a class: short names are android.widget/android.view/android.webkit classes, other names
// are resolved by [Register] Java name or by .NET type name across the loaded assemblies. Each view gets its
// android:id from Resource.Id and keeps its raw attributes ("prefix:name" → value) in RawAttributes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views {
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object {
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		static readonly ConcurrentDictionary<string, Type> viewTypes = new ConcurrentDictionary<string, Type> ();

		public LayoutInflater (Context context) { Context = context; }
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Context Context { get; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);
		public static LayoutInflater FromContext (Context context) => From (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var (resources, xml) = Load (resource);
			var top = xml.Root;
			// A merge layout's children go into root even when attachToRoot is false; Android
			// throws InflateException for a merge unless root is given and attachToRoot is true.
			if (top.Name.LocalName == "merge") {
				foreach (var e in top.Elements ())
					Build (e, root, resources);
				return root;
			}
			var view = Create (top, resources);
			view.LayoutParameters = LayoutParams (top);
			BuildChildren (top, view, resources);
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		// The layout's XML and the Resource class of the assembly that embeds it.
		static (Type, XDocument) Load (int resource)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				var name = asm.GetCustomAttributes<AssemblyMetadataAttribute> ().FirstOrDefault (a => a.Key == "ResourceDesigner")?.Value;
				var type = name == null ? null : asm.GetType (name);
				if (type?.GetField ("LayoutFiles")?.GetValue (null) is IDictionary<int, string> files && files.TryGetValue (resource, out var file))
					using (var stream = asm.GetManifestResourceStream (file))
						return (type, XDocument.Load (stream));
			}
			throw new Android.Content.Res.Resources.NotFoundException ($"Resource ID #0x{resource:x}");
		}

		void BuildChildren (XElement element, View view, Type resources)
		{
			if (view is ViewGroup group)
				foreach (var e in element.Elements ())
					Build (e, group, resources);
		}

		void Build (XElement element, ViewGroup parent, Type resources)
		{
			switch (element.Name.LocalName) {
			case "include":
				var layout = (string) element.Attribute ("layout");
				var included = Inflate (ResourceId (resources, layout), parent, false);
				if (included != parent) {
					// Only the include's android:id carries over to the included view; Android
					// also applies the include's layout size and visibility.
					if (ResourceId (resources, (string) element.Attribute (AndroidNs + "id")) is int id && id != 0)
						included.Id = id;
					parent.AddView (included);
				}
				return;
			// Android gives its parent focus for a requestFocus tag; here the tag does nothing.
			case "requestFocus":
				return;
			}
			var view = Create (element, resources);
			// A child of a LinearLayout gets the LinearLayout's own params, as its generateLayoutParams gives.
			parent.AddView (view, parent is LinearLayout ? new LinearLayout.LayoutParams (LayoutParams (element)) : LayoutParams (element));
			BuildChildren (element, view, resources);
		}

		View Create (XElement element, Type resources)
		{
			var tag = element.Name.LocalName == "view" ? (string) element.Attribute ("class") : element.Name.LocalName;
			var type = ViewType (tag) ?? throw new InvalidOperationException ($"Binary XML: Error inflating class {tag}");
			var attrs = new XmlAttributeSet (element);
			var ctor = type.GetConstructor (new [] { typeof (Context), typeof (IAttributeSet) });
			// Without a (Context, IAttributeSet) constructor the view is made with its (Context)
			// one; Android's inflater fails on such a class.
			var view = (View) (ctor != null ? ctor.Invoke (new object [] { Context, attrs }) : Activator.CreateInstance (type, Context));
			foreach (var a in attrs.Values)
				view.RawAttributes [a.Key] = a.Value;
			var idRef = (string) element.Attribute (AndroidNs + "id");
			if (idRef != null)
				view.Id = ResourceId (resources, idRef);
			switch ((string) element.Attribute (AndroidNs + "visibility")) {
			case "gone": view.Visibility = ViewStates.Gone; break;
			case "invisible": view.Visibility = ViewStates.Invisible; break;
			}
			if ((string) element.Attribute (AndroidNs + "tag") is string t)
				view.Tag = new Java.Lang.String (t);
			if ((string) element.Attribute (AndroidNs + "enabled") == "false")
				view.Enabled = false;
			// Text and hint that point at a resource, such as "@string/name", stay unset; Android
			// resolves them.
			if (view is TextView text && (string) element.Attribute (AndroidNs + "text") is string s && !s.StartsWith ("@"))
				text.Text = s;
			if (view is TextView hinted && (string) element.Attribute (AndroidNs + "hint") is string h && !h.StartsWith ("@"))
				hinted.Hint = h;
			if (view is LinearLayout linear && (string) element.Attribute (AndroidNs + "orientation") == "vertical")
				linear.Orientation = Orientation.Vertical;
			return view;
		}

		/// <summary>
		/// Only layout_width and layout_height are read, and parents other than LinearLayout get
		/// these MarginLayoutParams; Android has each parent make its own params, with margins,
		/// weight and gravity.
		/// </summary>
		ViewGroup.LayoutParams LayoutParams (XElement element)
			=> new ViewGroup.MarginLayoutParams (Dimension ((string) element.Attribute (AndroidNs + "layout_width")), Dimension ((string) element.Attribute (AndroidNs + "layout_height")));

		// A layout size in pixels: match/wrap as their constants, "12dp"/"12sp"/"12px" at the screen's density.
		int Dimension (string value)
		{
			switch (value) {
			case null: case "wrap_content": return ViewGroup.LayoutParams.WrapContent;
			case "match_parent": case "fill_parent": return ViewGroup.LayoutParams.MatchParent;
			}
			var digits = new string (value.TakeWhile (c => char.IsDigit (c) || c == '.').ToArray ());
			if (digits.Length == 0)
				return ViewGroup.LayoutParams.WrapContent;
			var number = float.Parse (digits, System.Globalization.CultureInfo.InvariantCulture);
			// Units other than dp, dip and sp, such as pt, in or mm, count as pixels; Android
			// converts them.
			var unit = value.Substring (digits.Length) switch { "dp" or "dip" => ComplexUnitType.Dip, "sp" => ComplexUnitType.Sp, _ => ComplexUnitType.Px };
			return (int) Math.Round (TypedValue.ApplyDimension (unit, number, (Context?.Resources ?? Android.Content.Res.Resources.System).DisplayMetrics));
		}

		// "@+id/name", "@id/name", "@layout/name" → the constant in the Resource class's nested kind class.
		static int ResourceId (Type resources, string reference)
		{
			if (reference == null || !reference.StartsWith ("@") || reference.StartsWith ("@android:"))
				return 0;
			var parts = reference.TrimStart ('@', '+').Split ('/');
			var kind = parts [0] switch { "id" => "Id", "layout" => "Layout", _ => parts [0] };
			var field = resources.GetNestedType (kind)?.GetField (parts [1].Replace ('.', '_'));
			return field == null ? throw new InvalidOperationException ($"No resource {reference}") : (int) field.GetValue (null);
		}

		static Type ViewType (string tag)
		{
			if (viewTypes.TryGetValue (tag, out var known))
				return known;
			var names = tag.Contains ('.') ? new [] { tag } : new [] { "android.widget." + tag, "android.view." + tag, "android.webkit." + tag };
			for (int pass = 0; pass < 2; pass++) {
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ())
					foreach (var type in Types (asm))
						foreach (var name in names)
							if (type.GetCustomAttribute<RegisterAttribute> (false)?.Name.Replace ('/', '.').Replace ('$', '.') == name
								|| string.Equals (type.FullName?.Replace ('+', '.'), name, StringComparison.OrdinalIgnoreCase))
								return viewTypes [tag] = type;
				// Not found among the loaded assemblies: load the ones they reference, and look once more.
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ().ToArray ())
					foreach (var reference in asm.GetReferencedAssemblies ())
						try { Assembly.Load (reference); } catch (System.IO.IOException) {} catch (BadImageFormatException) {}
			}
			return null;
		}

		static IEnumerable<Type> Types (Assembly asm)
		{
			try {
				return asm.GetTypes ().Where (t => typeof (View).IsAssignableFrom (t) && !t.IsAbstract && !t.IsGenericTypeDefinition);
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null && typeof (View).IsAssignableFrom (t));
			}
		}

		// The element's attributes, as the constructor (Context, IAttributeSet) receives them.
		sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet {
			public readonly List<KeyValuePair<string, string>> Values = new List<KeyValuePair<string, string>> ();

			public XmlAttributeSet (XElement element)
			{
				foreach (var a in element.Attributes ().Where (a => !a.IsNamespaceDeclaration)) {
					var prefix = a.Name.Namespace == XNamespace.None ? null : element.GetPrefixOfNamespace (a.Name.Namespace);
					Values.Add (new KeyValuePair<string, string> (prefix == null ? a.Name.LocalName : prefix + ":" + a.Name.LocalName, a.Value));
				}
			}

			public int AttributeCount => Values.Count;
			public string GetAttributeName (int index) => Values [index].Key;
			public string GetAttributeValue (int index) => Values [index].Value;
		}
	}
}
