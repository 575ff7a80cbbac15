// Stand-in for java.io.Serializable: an object that can travel in a Bundle or an Intent.
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	public interface ISerializable : IJavaObject {
	}
}
