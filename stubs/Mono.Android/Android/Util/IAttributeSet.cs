// Stand-in for Android's android.util.AttributeSet: the attributes a view was inflated with, in the order written
// (names as written in the layout, "prefix:name").
namespace Android.Util {
	[Android.Runtime.Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	public interface IAttributeSet : Android.Runtime.IJavaObject {
		int AttributeCount { get; }
		string GetAttributeName (int index);
		string GetAttributeValue (int index);
	}
}
