// Stand-in for Android's android.util.AttributeSet.
namespace Android.Util {
	[Android.Runtime.Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	public interface IAttributeSet : Android.Runtime.IJavaObject {
	}
}
