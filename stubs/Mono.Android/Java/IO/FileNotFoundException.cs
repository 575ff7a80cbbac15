// Stand-in for java.io.FileNotFoundException.
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : IOException {
		public FileNotFoundException (string message) : base (message) {}
	}
}
