// Stand-in for Java's java.lang.annotation.Annotation.
using Android.Runtime;

namespace Java.Lang.Annotation {
	[Register ("java/lang/annotation/Annotation", DoNotGenerateAcw = true)]
	public interface IAnnotation : IJavaObject {
	}
}
