// Stand-in for AndroidX Lifecycle (androidx.lifecycle): the types the bindings name.
namespace AndroidX.Lifecycle {
	public class LiveData : Java.Lang.Object {
	}

	public interface ILifecycleOwner : Android.Runtime.IJavaObject {
	}
}
