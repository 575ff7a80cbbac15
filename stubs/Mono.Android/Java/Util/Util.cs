// Stand-in for Xamarin.Android's java.util types that the bindings name.
namespace Java.Util.Concurrent {
	[Android.Runtime.Register ("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
	public interface IExecutor : Android.Runtime.IJavaObject {
	}
}
