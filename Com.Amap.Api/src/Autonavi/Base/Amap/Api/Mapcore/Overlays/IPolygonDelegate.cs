/*
 * Adds a read-write Geodesic flag and a read-write Holes list to the overlay delegate binding.
 */
namespace Com.Autonavi.Base.Amap.Api.Mapcore.Overlays {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/api/mapcore/overlays/IPolygonDelegate", "", "Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IPolygonDelegateInvoker")]
	public partial interface IPolygonDelegate : global::Com.Autonavi.Amap.Mapcore.Interfaces.IPolygon, global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay, global::Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IOverlayDelegate {
		bool Geodesic {
			[global::Android.Runtime.Register ("isGeodesic", "()Z", "GetIsGeodesicHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IPolygonDelegateInvoker, amap")]
			get;
			// isGeodesic and setGeodesic are separate Java methods. Each accessor therefore
			// carries its own Register while sharing one C# property.
			[global::Android.Runtime.Register ("setGeodesic", "(Z)V", "GetSetGeodesic_ZHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IPolygonDelegateInvoker, amap")]
			set;
		}
		/// <summary>
		/// Holes crosses the bridge as a raw java.util.List, so its JNI signature carries no
		/// element type. LatLng is fixed only on the C# side, where the binding converts to and
		/// from IList&lt;LatLng&gt;.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> Holes {
			[global::Android.Runtime.Register ("getHoles", "()Ljava/util/List;", "GetGetHolesHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IPolygonDelegateInvoker, amap")]
			get;
			[global::Android.Runtime.Register ("setHoles", "(Ljava/util/List;)V", "GetSetHoles_Ljava_util_List_Handler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IPolygonDelegateInvoker, amap")]
			set;
		}

	}
}
