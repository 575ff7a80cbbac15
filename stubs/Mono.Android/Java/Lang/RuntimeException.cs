// Stand-in for java.lang.RuntimeException.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException () {}
		public RuntimeException (string message) : base (message) {}
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
