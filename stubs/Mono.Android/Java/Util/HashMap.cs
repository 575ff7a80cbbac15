// Stand-in for java.util.HashMap (as the app uses it: keys and values of any kind, boxed as Java does).
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util {
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class HashMap : Java.Lang.Object {
		readonly Dictionary<object, object> map = new Dictionary<object, object> ();

		public HashMap () {}

		public int Size () => map.Count;
		public bool ContainsKey (Java.Lang.Object key) => map.ContainsKey (Key (key));
		public Java.Lang.Object Get (Java.Lang.Object key) => map.TryGetValue (Key (key), out var v) ? (Java.Lang.Object) v : null;

		public Java.Lang.Object Put (Java.Lang.Object key, Java.Lang.Object value)
		{
			var old = Get (key);
			map [Key (key)] = value;
			return old;
		}

		// Boxed numbers and strings compare by value, as Java's equals does.
		static object Key (Java.Lang.Object key) => key is Java.Lang.Integer || key is Java.Lang.Long || key is Java.Lang.String ? key.ToString () + "|" + key.GetType ().Name : key;
	}
}
