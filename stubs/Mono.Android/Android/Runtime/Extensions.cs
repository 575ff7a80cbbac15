// Stand-in for Xamarin.Android's Android.Runtime.Extensions: JavaCast, a checked cast of a Java object to a bound type.
namespace Android.Runtime {
	public static class Extensions {
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
			=> instance == null ? null : instance as TResult ?? throw new System.InvalidCastException ($"Unable to convert instance of type '{instance.GetType ()}' to type '{typeof (TResult)}'.");
	}
}
