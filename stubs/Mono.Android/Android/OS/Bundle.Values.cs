// Stand-in for Android's android.os.Bundle: the values it carries, by key (one map; a Get of another type gives the default).
using System.Collections.Generic;

namespace Android.OS {
	public partial class Bundle {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle () {}
		public Bundle (Bundle b) { foreach (var kv in b.values) values [kv.Key] = kv.Value; }

		public ICollection<string> KeySet () => values.Keys;
		public bool ContainsKey (string key) => values.ContainsKey (key);
		internal void PutValue (string key, object value) => values [key] = value;
		/// <summary>
		/// A value that is no Java.Lang.Object comes back as a Java.Lang.String of its ToString (an
		/// int 5 as "5"), where Xamarin.Android gives a Java.Lang.Integer.
		/// </summary>
		public Java.Lang.Object Get (string key) => Get<object> (key) is object o ? o as Java.Lang.Object ?? new Java.Lang.String (o.ToString ()) : null;

		T Get<T> (string key, T defaultValue = default) => values.TryGetValue (key, out var v) && v is T t ? t : defaultValue;

		public void PutString (string key, string value) => values [key] = value;
		public string GetString (string key) => Get<string> (key);
		public string GetString (string key, string defaultValue) => Get (key, defaultValue);
		public void PutInt (string key, int value) => values [key] = value;
		public int GetInt (string key, int defaultValue = 0) => Get (key, defaultValue);
		public void PutLong (string key, long value) => values [key] = value;
		public long GetLong (string key, long defaultValue = 0) => Get (key, defaultValue);
		public void PutBoolean (string key, bool value) => values [key] = value;
		public bool GetBoolean (string key, bool defaultValue = false) => Get (key, defaultValue);
		public void PutSerializable (string key, Java.IO.ISerializable value) => values [key] = value;
		public Java.IO.ISerializable GetSerializable (string key) => Get<Java.IO.ISerializable> (key);
	}
}
