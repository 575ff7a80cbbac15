// Stand-in for Android's android.content.Intent: a plain managed class.
namespace Android.Content {
	public class Intent : Java.Lang.Object {
	}
}
