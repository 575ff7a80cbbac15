// Stand-in for Android's android.view.animation.Animation: a plain managed class.
namespace Android.Views.Animations {
	public class Animation : Java.Lang.Object {
	}
}
