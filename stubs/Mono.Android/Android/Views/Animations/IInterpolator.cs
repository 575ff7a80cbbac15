// Stand-in for Android's android.view.animation.Interpolator.
namespace Android.Views.Animations {
	/// <summary>
	/// Lacks GetInterpolation, which Android's Interpolator has.
	/// </summary>
	[Android.Runtime.Register ("android/view/animation/Interpolator", DoNotGenerateAcw = true)]
	public interface IInterpolator : Android.Runtime.IJavaObject {
	}
}
