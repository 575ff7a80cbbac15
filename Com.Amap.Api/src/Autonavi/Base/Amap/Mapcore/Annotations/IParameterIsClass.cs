/*
 * Declares the .NET view of a Java annotation; Required reads its boolean required() element
 * through the invoker type named in the Register attribute.
 */
namespace Com.Autonavi.Base.Amap.Mapcore.Annotations {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/mapcore/annotations/ParameterIsClass", "", "Com.Autonavi.Base.Amap.Mapcore.Annotations.IParameterIsClassInvoker")]
	public partial interface IParameterIsClass : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("required", "()Z", "GetRequiredHandler:Com.Autonavi.Base.Amap.Mapcore.Annotations.IParameterIsClassInvoker, amap")]
		bool Required ();
	}
}
