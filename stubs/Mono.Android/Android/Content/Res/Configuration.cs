// Stand-in for Android's android.content.res.Configuration: a plain managed class.
namespace Android.Content.Res {
	public class Configuration : Java.Lang.Object {
	}
}
