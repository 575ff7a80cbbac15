// Stand-in for java.lang.ReflectiveOperationException.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/ReflectiveOperationException", DoNotGenerateAcw = true)]
	public class ReflectiveOperationException : Exception {
		public ReflectiveOperationException (string message) : base (message) {}
	}
}
