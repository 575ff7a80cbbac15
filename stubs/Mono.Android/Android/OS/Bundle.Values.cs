// Stand-in for Android's android.os.Bundle: the values it carries, by key.
using System.Collections.Generic;

namespace Android.OS {
	public partial class Bundle {
		readonly Dictionary<string, string> strings = new Dictionary<string, string> ();

		public void PutString (string key, string value) => strings[key] = value;
	}
}
