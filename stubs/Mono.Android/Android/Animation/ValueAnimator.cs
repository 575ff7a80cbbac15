// Stand-in for Android's android.animation.ValueAnimator: a plain managed class.
namespace Android.Animation {
	public class ValueAnimator : Java.Lang.Object {
		[Android.Runtime.Register ("android/animation/ValueAnimator$AnimatorUpdateListener", DoNotGenerateAcw = true)]
		public interface IAnimatorUpdateListener : Android.Runtime.IJavaObject {
			void OnAnimationUpdate (ValueAnimator animation);
		}
	}
}
