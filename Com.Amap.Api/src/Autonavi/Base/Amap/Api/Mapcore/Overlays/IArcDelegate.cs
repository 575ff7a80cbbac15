/*
 * Binds the Java IArcDelegate interface for C#. Each method carries a Register attribute that
 * names the Java method, its JNI signature and a handler on IArcDelegateInvoker in the amap
 * assembly; that Invoker wraps Java objects that implement the interface. The interface also
 * inherits IArc, IOverlay and IOverlayDelegate, so an implementation must satisfy all of them.
 */
namespace Com.Autonavi.Base.Amap.Api.Mapcore.Overlays {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/api/mapcore/overlays/IArcDelegate", "", "Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IArcDelegateInvoker")]
	public partial interface IArcDelegate : global::Com.Autonavi.Amap.Mapcore.Interfaces.IArc, global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay, global::Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IOverlayDelegate {

		/// <summary>
		/// Each point setter takes one LatLng and returns nothing, per
		/// "(Lcom/amap/api/maps/model/LatLng;)V".
		/// </summary>
		[global::Android.Runtime.Register ("setEnd", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetEnd_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IArcDelegateInvoker, amap")]
		void SetEnd (global::Com.Amap.Api.Maps.Model.LatLng p0);

		/// <summary>
		/// Passed sits between SetStart and SetEnd in the arc's three defining points.
		/// </summary>
		[global::Android.Runtime.Register ("setPassed", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPassed_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IArcDelegateInvoker, amap")]
		void SetPassed (global::Com.Amap.Api.Maps.Model.LatLng p0);

		/// <summary>
		/// SetStart has the same LatLng-to-void signature as SetEnd and SetPassed, and only the
		/// Java name and handler differ, so a typo in either string goes unnoticed until the call
		/// runs.
		/// </summary>
		[global::Android.Runtime.Register ("setStart", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetStart_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IArcDelegateInvoker, amap")]
		void SetStart (global::Com.Amap.Api.Maps.Model.LatLng p0);
	}
}
