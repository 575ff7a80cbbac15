// Stand-in for java.lang.IndexOutOfBoundsException.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public class IndexOutOfBoundsException : RuntimeException {
		public IndexOutOfBoundsException (string message) : base (message) {}
	}
}
