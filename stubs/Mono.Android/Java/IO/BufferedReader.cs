// Stand-in for java.io.BufferedReader: reads lines from a reader.
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/BufferedReader", DoNotGenerateAcw = true)]
	public class BufferedReader : Java.Lang.Object {
		readonly InputStreamReader reader;

		public BufferedReader (InputStreamReader @in) { reader = @in; }

		public string ReadLine () => reader.Reader.ReadLine ();
		/// <summary>
		/// The stream beneath stays open here and in Dispose; Java's close closes it.
		/// </summary>
		public void Close () => reader.Reader.Dispose ();
		protected override void Dispose (bool disposing) => reader.Reader.Dispose ();
	}
}
