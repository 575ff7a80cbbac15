// Stand-in for java.lang.IllegalStateException.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException {
		public IllegalStateException (string message) : base (message) {}
	}
}
