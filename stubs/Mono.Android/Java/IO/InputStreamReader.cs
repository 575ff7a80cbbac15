// Stand-in for java.io.InputStreamReader as Xamarin binds it (over a System.IO.Stream): reads text in UTF-8.
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/InputStreamReader", DoNotGenerateAcw = true)]
	public class InputStreamReader : Java.Lang.Object {
		internal readonly System.IO.TextReader Reader;

		public InputStreamReader (System.IO.Stream @in) { Reader = new System.IO.StreamReader (@in, System.Text.Encoding.UTF8, true, 1024, true); }
	}
}
