/*
 * Declares the .NET view of a Java annotation type; Value reads the annotation's string value()
 * element through the invoker type named in its Register attribute.
 */
namespace Com.Autonavi.Base.Amap.Mapcore.Annotations {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/mapcore/annotations/CalledByNativeCode", "", "Com.Autonavi.Base.Amap.Mapcore.Annotations.ICalledByNativeCodeInvoker")]
	public partial interface ICalledByNativeCode : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Autonavi.Base.Amap.Mapcore.Annotations.ICalledByNativeCodeInvoker, amap")]
		string Value ();
	}
}
