/*
 * Binds the Java map listener interface. Each method's Register attribute names the Java method,
 * its JNI signature and a handler on IAMapListenerInvoker in the amap assembly. Apart from
 * AfterAnimation, every method is a frame hook with the same signature, so only the Java names
 * tell them apart at the JNI level. A mismatched name binds silently to the wrong Java method or
 * fails when called.
 */
namespace Com.Autonavi.Base.Amap.Mapcore.Interfaces {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/mapcore/interfaces/IAMapListener", "", "Com.Autonavi.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker")]
	public partial interface IAMapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// This is the only method here with no arguments, "()V", so no map state is passed to it.
		/// </summary>
		[global::Android.Runtime.Register ("afterAnimation", "()V", "GetAfterAnimationHandler:Com.Autonavi.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, amap")]
		void AfterAnimation ();

		/// <summary>
		/// The frame hooks share "(ILcom/autonavi/base/ae/gmap/GLMapState;)V", an int then a
		/// GLMapState, and differ only by Java method name.
		/// </summary>
		[global::Android.Runtime.Register ("afterDrawFrame", "(ILcom/autonavi/base/ae/gmap/GLMapState;)V", "GetAfterDrawFrame_ILcom_autonavi_base_ae_gmap_GLMapState_Handler:Com.Autonavi.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, amap")]
		void AfterDrawFrame (int p0, global::Com.Autonavi.Base.AE.Gmap.GLMapState p1);

		/// <summary>
		/// The handler name encodes the whole signature, an int then a GLMapState, with "/" and ";"
		/// rewritten as "_".
		/// </summary>
		[global::Android.Runtime.Register ("afterDrawLabel", "(ILcom/autonavi/base/ae/gmap/GLMapState;)V", "GetAfterDrawLabel_ILcom_autonavi_base_ae_gmap_GLMapState_Handler:Com.Autonavi.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, amap")]
		void AfterDrawLabel (int p0, global::Com.Autonavi.Base.AE.Gmap.GLMapState p1);

		/// <summary>
		/// The GLMapState argument crosses JNI as a Java object reference from the AE.Gmap
		/// namespace.
		/// </summary>
		[global::Android.Runtime.Register ("afterRendererOver", "(ILcom/autonavi/base/ae/gmap/GLMapState;)V", "GetAfterRendererOver_ILcom_autonavi_base_ae_gmap_GLMapState_Handler:Com.Autonavi.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, amap")]
		void AfterRendererOver (int p0, global::Com.Autonavi.Base.AE.Gmap.GLMapState p1);

		/// <summary>
		/// BeforeDrawLabel pairs with AfterDrawLabel; keep the Java names distinct when editing.
		/// </summary>
		[global::Android.Runtime.Register ("beforeDrawLabel", "(ILcom/autonavi/base/ae/gmap/GLMapState;)V", "GetBeforeDrawLabel_ILcom_autonavi_base_ae_gmap_GLMapState_Handler:Com.Autonavi.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, amap")]
		void BeforeDrawLabel (int p0, global::Com.Autonavi.Base.AE.Gmap.GLMapState p1);
	}
}
