/*
 * Declares the .NET side of a Java map projection interface, so managed code can convert between
 * geographic coordinates, screen pixels, map-plane points and tile bounds by calling into a Java
 * object. Each member carries a Register attribute giving the Java method name, its JNI signature
 * and a handler name resolved on IProjectionInvoker in the amap assembly. These strings have to
 * match the Java side, since a mismatch breaks the lookup of the Java method at run time. Because
 * the interface extends IJavaObject, every implementation wraps a Java peer, and results such as
 * LatLng, Point and PointF come back as wrapped Java objects. Parameters keep the positional names
 * p0 to p2, so their meaning is set by the Java method and not by these declarations.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IProjection", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker")]
	public interface IProjection : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Only a getter is declared, bound to the Java getCameraInfo with signature
		/// ()Lcom/amap/api/maps/model/AMapCameraInfo;, which takes no arguments and returns an
		/// object reference. The camera data therefore cannot be assigned through this interface.
		/// Callers that need it more than once should expect each read to cross into Java.
		/// </summary>
		global::Com.Amap.Api.Maps.Model.AMapCameraInfo CameraInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='getCameraInfo' and count(parameter)=0]"
			[Register ("getCameraInfo", "()Lcom/amap/api/maps/model/AMapCameraInfo;", "GetGetCameraInfoHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, amap")]
			get;
		}

		/// <summary>
		/// Like CameraInfo, this is getter-only and bound to getVisibleRegion with a no-argument
		/// JNI signature returning a VisibleRegion reference. Adding a setter would need its own
		/// Register attribute naming a Java setter, its JNI signature and an invoker handler, as
		/// the read-write properties of IPolyline do.
		/// </summary>
		global::Com.Amap.Api.Maps.Model.VisibleRegion VisibleRegion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='getVisibleRegion' and count(parameter)=0]"
			[Register ("getVisibleRegion", "()Lcom/amap/api/maps/model/VisibleRegion;", "GetGetVisibleRegionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, amap")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='calculateMapZoomer' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.LatLng'] and parameter[2][@type='int']]"
		[Register ("calculateMapZoomer", "(Lcom/amap/api/maps/model/LatLng;I)F", "GetCalculateMapZoomer_Lcom_amap_api_maps_model_LatLng_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, amap")]
		float CalculateMapZoomer (global::Com.Amap.Api.Maps.Model.LatLng p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='fromBoundsToTile' and count(parameter)=3 and parameter[1][@type='com.amap.api.maps.model.LatLngBounds'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("fromBoundsToTile", "(Lcom/amap/api/maps/model/LatLngBounds;II)Lcom/amap/api/maps/model/TileProjection;", "GetFromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_IIHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, amap")]
		global::Com.Amap.Api.Maps.Model.TileProjection FromBoundsToTile (global::Com.Amap.Api.Maps.Model.LatLngBounds p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='fromScreenLocation' and count(parameter)=1 and parameter[1][@type='android.graphics.Point']]"
		[Register ("fromScreenLocation", "(Landroid/graphics/Point;)Lcom/amap/api/maps/model/LatLng;", "GetFromScreenLocation_Landroid_graphics_Point_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, amap")]
		global::Com.Amap.Api.Maps.Model.LatLng FromScreenLocation (global::Android.Graphics.Point p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='getMapBounds' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.LatLng'] and parameter[2][@type='float']]"
		[Register ("getMapBounds", "(Lcom/amap/api/maps/model/LatLng;F)Lcom/amap/api/maps/model/LatLngBounds;", "GetGetMapBounds_Lcom_amap_api_maps_model_LatLng_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, amap")]
		global::Com.Amap.Api.Maps.Model.LatLngBounds GetMapBounds (global::Com.Amap.Api.Maps.Model.LatLng p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='toMapLenWithWin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("toMapLenWithWin", "(I)F", "GetToMapLenWithWin_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, amap")]
		float ToMapLenWithWin (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='toMapLocation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
		[Register ("toMapLocation", "(Lcom/amap/api/maps/model/LatLng;)Landroid/graphics/PointF;", "GetToMapLocation_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, amap")]
		global::Android.Graphics.PointF ToMapLocation (global::Com.Amap.Api.Maps.Model.LatLng p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='toScreenLocation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
		[Register ("toScreenLocation", "(Lcom/amap/api/maps/model/LatLng;)Landroid/graphics/Point;", "GetToScreenLocation_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, amap")]
		global::Android.Graphics.Point ToScreenLocation (global::Com.Amap.Api.Maps.Model.LatLng p0);

	}
}
