// Stand-in for Android's android.os.Bundle: a plain managed class.
namespace Android.OS {
	[Android.Runtime.Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public partial class Bundle : Java.Lang.Object, IParcelable {
	}
}
