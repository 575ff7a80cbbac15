namespace Com.Renlera.Base.Amap.Mapcore.Interfaces {

	[global::Android.Runtime.Register ("com/renlera/base/amap/mapcore/interfaces/IAMapListener", "", "Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker")]
	public partial interface IAMapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("afterAnimation", "()V", "GetAfterAnimationHandler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, amap")]
		void AfterAnimation ();

		/// <summary>
		/// The frame hooks share "(ILcom/renlera/base/ae/gmap/GLMapState;)V", an int then a
		/// GLMapState, and differ only by Java method name.
		/// </summary>
		[global::Android.Runtime.Register ("afterDrawFrame", "(ILcom/renlera/base/ae/gmap/GLMapState;)V", "GetAfterDrawFrame_ILcom_renlera_base_ae_gmap_GLMapState_Handler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, amap")]
		void AfterDrawFrame (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1);

		[global::Android.Runtime.Register ("afterDrawLabel", "(ILcom/renlera/base/ae/gmap/GLMapState;)V", "GetAfterDrawLabel_ILcom_renlera_base_ae_gmap_GLMapState_Handler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, amap")]
		void AfterDrawLabel (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1);

		[global::Android.Runtime.Register ("afterRendererOver", "(ILcom/renlera/base/ae/gmap/GLMapState;)V", "GetAfterRendererOver_ILcom_renlera_base_ae_gmap_GLMapState_Handler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, amap")]
		void AfterRendererOver (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1);

		/// <summary>
		/// BeforeDrawLabel pairs with AfterDrawLabel; keep the Java names distinct when editing.
		/// </summary>
		[global::Android.Runtime.Register ("beforeDrawLabel", "(ILcom/renlera/base/ae/gmap/GLMapState;)V", "GetBeforeDrawLabel_ILcom_renlera_base_ae_gmap_GLMapState_Handler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, amap")]
		void BeforeDrawLabel (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1);
	}
}
