// Stand-in for java.lang.IllegalAccessException.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/IllegalAccessException", DoNotGenerateAcw = true)]
	public class IllegalAccessException : ReflectiveOperationException {
		public IllegalAccessException (string message) : base (message) {}
	}
}
