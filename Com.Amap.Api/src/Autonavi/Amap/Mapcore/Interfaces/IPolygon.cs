/*
 * Exposes the Java interface com.autonavi.amap.mapcore.interfaces.IPolygon, an IOverlay described
 * by an outline of LatLng points, a list of BaseHoleOptions, fill and stroke colours, and a stroke
 * width. The Contains method takes a LatLng and returns a Java boolean. Identity, visibility,
 * z-index and removal are inherited from IOverlay. Each accessor goes through a handler on
 * IPolygonInvoker named in its Register attribute.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	/// <summary>
	/// Because IPolygon extends IOverlay, its Remove returns nothing and its Destroy takes no
	/// argument.
	/// </summary>
	[Register ("com/autonavi/amap/mapcore/interfaces/IPolygon", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker")]
	public interface IPolygon : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay, global::Android.Runtime.IJavaObject {

		/// <summary>
		/// FillColor is a raw Java int with no managed colour type, so the binding does no range
		/// checking.
		/// </summary>
		int FillColor {
			[Register ("getFillColor", "()I", "GetGetFillColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, amap")] get;
			[Register ("setFillColor", "(I)V", "GetSetFillColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, amap")] set;
		}

		/// <summary>
		/// HoleOptions crosses JNI as a raw java.util.List in both directions, so the
		/// BaseHoleOptions element type is checked only on the managed side.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BaseHoleOptions> HoleOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolygon']/method[@name='getHoleOptions' and count(parameter)=0]"
			[Register ("getHoleOptions", "()Ljava/util/List;", "GetGetHoleOptionsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, amap")]
			get;
			// The setter accepts any IList<BaseHoleOptions>, which reaches Java as a
			// java.util.List.
			[Register ("setHoleOptions", "(Ljava/util/List;)V", "GetSetHoleOptions_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, amap")]
			set;
		}

		/// <summary>
		/// Points uses the same raw java.util.List marshalling as HoleOptions, with LatLng as the
		/// managed element type.
		/// </summary>
		System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> Points {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolygon']/method[@name='getPoints' and count(parameter)=0]"
			[Register ("getPoints", "()Ljava/util/List;", "GetGetPointsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolygon']/method[@name='setPoints' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.amap.api.maps.model.LatLng&gt;']]"
			[Register ("setPoints", "(Ljava/util/List;)V", "GetSetPoints_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, amap")]
			set;
		}

		/// <summary>
		/// StrokeColor is marshalled like FillColor, as a plain Int32.
		/// </summary>
		int StrokeColor {
			[Register ("getStrokeColor", "()I", "GetGetStrokeColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, amap")] get;
			[Register ("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, amap")] set;
		}

		/// <summary>
		/// StrokeWidth is a float, and zero or negative values pass through the binding unchecked.
		/// </summary>
		float StrokeWidth {
			[Register ("getStrokeWidth", "()F", "GetGetStrokeWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, amap")] get;
			[Register ("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, amap")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolygon']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
		[Register ("contains", "(Lcom/amap/api/maps/model/LatLng;)Z", "GetContains_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, amap")]
		bool Contains (global::Com.Amap.Api.Maps.Model.LatLng p0);

	}
}
