// Stand-in for Android's android.view.animation.RotateAnimation: a turn from one angle to another about a pivot.
using Android.Runtime;

namespace Android.Views.Animations {
	[Register ("android/view/animation/RotateAnimation", DoNotGenerateAcw = true)]
	public class RotateAnimation : Animation {
		public RotateAnimation (float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue)
		{
			FromDegrees = fromDegrees;
			ToDegrees = toDegrees;
		}

		public float FromDegrees { get; }
		public float ToDegrees { get; }
	}
}
