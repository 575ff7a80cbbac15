// Stand-in for Xamarin.Android's Android.Runtime.JavaArray<T>: a Java array crossing JNI; the Java side holds the
// array itself, so writes through the list reach it (its length is fixed).
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {
	public class JavaArray<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (T []) JavaSide.Take (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> value)
			=> value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
	}
}
