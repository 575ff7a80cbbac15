// Stand-in for java.lang.reflect.Field: a field of a managed class, read through .NET reflection.
using System.Reflection;

namespace Java.Lang.Reflect {
	[Android.Runtime.Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed class Field : Object {
		readonly FieldInfo field;

		internal Field (FieldInfo field) { this.field = field; }

		public bool Accessible { get; set; }

		public Object Get (Object obj)
		{
			if (!Accessible && !field.IsPublic)
				throw new IllegalAccessException (field.Name);
			var value = field.GetValue (field.IsStatic ? null : obj);
			return value as Object ?? (value == null ? null : new String (value.ToString ()));
		}
	}
}
