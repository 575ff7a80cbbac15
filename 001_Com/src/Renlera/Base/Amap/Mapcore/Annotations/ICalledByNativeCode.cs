namespace Com.Renlera.Base.Amap.Mapcore.Annotations {

	[global::Android.Runtime.Register ("com/renlera/base/amap/mapcore/annotations/CalledByNativeCode", "", "Com.Renlera.Base.Amap.Mapcore.Annotations.ICalledByNativeCodeInvoker")]
	public partial interface ICalledByNativeCode : global::Java.Lang.Annotation.IAnnotation {

		/// <summary>
		/// Annotation members are bound as methods; Value returns a Java String.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Renlera.Base.Amap.Mapcore.Annotations.ICalledByNativeCodeInvoker, amap")]
		string Value ();
	}
}
