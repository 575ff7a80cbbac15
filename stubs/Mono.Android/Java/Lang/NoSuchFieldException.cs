// Stand-in for java.lang.NoSuchFieldException.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/NoSuchFieldException", DoNotGenerateAcw = true)]
	public class NoSuchFieldException : ReflectiveOperationException {
		public NoSuchFieldException (string message) : base (message) {}
	}
}
