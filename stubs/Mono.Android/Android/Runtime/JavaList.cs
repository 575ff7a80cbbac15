// Stand-in for Xamarin.Android's Android.Runtime.JavaList and JavaList<T>: a java.util.List crossing JNI; the Java side holds the list itself.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime {
	public class JavaList {
		public static System.Collections.IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (System.Collections.IList) JavaSide.Take (handle, transfer);

		public static IntPtr ToLocalJniHandle (System.Collections.IList list)
			=> list == null ? IntPtr.Zero : JavaSide.NewHandle (list, true);
	}

	public class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (IList<T>) JavaSide.Take (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> list)
			=> list == null ? IntPtr.Zero : JavaSide.NewHandle (list, true);
	}
}
