/*
 * Binds the Java polyline delegate interface. It adds the methods below to IPolyline, IOverlay and
 * IOverlayDelegate, and routes each one through a handler on IPolylineDelegateInvoker in the amap
 * assembly. Calls pass through JNI, so each Register name and signature must match the Java method
 * exactly.
 */
namespace Com.Autonavi.Base.Amap.Api.Mapcore.Overlays {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/api/mapcore/overlays/IPolylineDelegate", "", "Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IPolylineDelegateInvoker")]
	public partial interface IPolylineDelegate : global::Com.Autonavi.Amap.Mapcore.Interfaces.IPolyline, global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay, global::Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IOverlayDelegate {

		/// <summary>
		/// Takes a LatLng object reference and returns a Java boolean per
		/// "(Lcom/amap/api/maps/model/LatLng;)Z", which arrives as a plain bool.
		/// </summary>
		[global::Android.Runtime.Register ("contains", "(Lcom/amap/api/maps/model/LatLng;)Z", "GetContains_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IPolylineDelegateInvoker, amap")]
		bool Contains (global::Com.Amap.Api.Maps.Model.LatLng p0);

		/// <summary>
		/// Takes no arguments and returns void, "()V". The handler string must name
		/// IPolylineDelegateInvoker, not the Invoker of another delegate.
		/// </summary>
		[global::Android.Runtime.Register ("reLoadTexture", "()V", "GetReLoadTextureHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IPolylineDelegateInvoker, amap")]
		void ReLoadTexture ();

		/// <summary>
		/// Colors cross as boxed Java Integer objects, not C# ints, because the Java parameter is a
		/// List.
		/// </summary>
		[global::Android.Runtime.Register ("setColorValues", "(Ljava/util/List;)V", "GetSetColorValues_Ljava_util_List_Handler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IPolylineDelegateInvoker, amap")]
		void SetColorValues (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0);

		/// <summary>
		/// The texture list is a raw java.util.List of BitmapDescriptor.
		/// </summary>
		[global::Android.Runtime.Register ("setCustomTextureList", "(Ljava/util/List;)V", "GetSetCustomTextureList_Ljava_util_List_Handler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IPolylineDelegateInvoker, amap")]
		void SetCustomTextureList (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> p0);

		/// <summary>
		/// Takes one Java boolean and returns nothing, "(Z)V". The handler name ends in _Z to mark
		/// that parameter type.
		/// </summary>
		[global::Android.Runtime.Register ("useGradient", "(Z)V", "GetUseGradient_ZHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IPolylineDelegateInvoker, amap")]
		void UseGradient (bool p0);
	}
}
