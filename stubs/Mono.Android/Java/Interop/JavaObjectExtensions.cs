// Stand-in for Java.Interop's JavaObjectExtensions: JavaCast, a checked cast of a Java object to a bound type.
namespace Java.Interop {
	public static class JavaObjectExtensions {
		public static TResult JavaCast<TResult> (this Android.Runtime.IJavaObject instance) where TResult : class, Android.Runtime.IJavaObject
			=> Android.Runtime.Extensions.JavaCast<TResult> (instance);
	}
}
