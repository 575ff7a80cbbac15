// Stand-in for Android's android.os.Bundle: a plain managed class.
namespace Android.OS {
	public partial class Bundle : Java.Lang.Object {
	}
}
