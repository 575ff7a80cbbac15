// Stand-in for java.lang.IllegalArgumentException.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string message) : base (message) {}
	}
}
