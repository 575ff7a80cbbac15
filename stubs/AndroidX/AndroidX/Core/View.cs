// Stand-in for AndroidX Core (androidx.core.view): the nested-scrolling interfaces the bindings name.
namespace AndroidX.Core.View {
	[Android.Runtime.Register ("androidx/core/view/NestedScrollingParent", DoNotGenerateAcw = true)]
	public interface INestedScrollingParent : Android.Runtime.IJavaObject {
	}

	[Android.Runtime.Register ("androidx/core/view/NestedScrollingParent2", DoNotGenerateAcw = true)]
	public interface INestedScrollingParent2 : INestedScrollingParent {
	}
}
