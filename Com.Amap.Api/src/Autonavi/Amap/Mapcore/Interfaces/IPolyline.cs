using System.Collections.Generic;
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IPolyline", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker")]
	public interface IPolyline : IOverlay, global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The getter and setter are bound separately, each to its own Java method by the name and
		/// JNI signature in its Register attribute. "()I" and "(I)V" carry a Java int, so an ARGB
		/// value above int.MaxValue, such as 0xFFFF0000, must be passed as
		/// unchecked((int)0xFFFF0000), which is -65536.
		/// </summary>
		int Color {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getColor' and count(parameter)=0]"
			[Register ("getColor", "()I", "GetGetColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColor", "(I)V", "GetSetColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			set;
		}

		/// <summary>
		/// The Java getter is isDottedLine rather than getDottedLine, so the Register name must
		/// keep the "is" prefix. If the name or the "()Z" signature does not match the Java method
		/// exactly, the runtime cannot resolve the call.
		/// </summary>
		bool DottedLine {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='isDottedLine' and count(parameter)=0]"
			[Register ("isDottedLine", "()Z", "GetIsDottedLineHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setDottedLine' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDottedLine", "(Z)V", "GetSetDottedLine_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			set;
		}

		/// <summary>
		/// This is bound to the isGeodesic and setGeodesic pair. The value crosses as a JNI boolean
		/// ("Z") and has no state on the C# side.
		/// </summary>
		bool Geodesic {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='isGeodesic' and count(parameter)=0]"
			[Register ("isGeodesic", "()Z", "GetIsGeodesicHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setGeodesic' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setGeodesic", "(Z)V", "GetSetGeodesic_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			set;
		}

		/// <summary>
		/// This reads and writes the whole PolylineOptions object. The JNI signature names
		/// com/amap/api/maps/model/PolylineOptions, so the C# type must stay bound to that Java
		/// class.
		/// </summary>
		global::Com.Amap.Api.Maps.Model.PolylineOptions Options {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getOptions' and count(parameter)=0]"
			[Register ("getOptions", "()Lcom/amap/api/maps/model/PolylineOptions;", "GetGetOptionsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setOptions' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.PolylineOptions']]"
			[Register ("setOptions", "(Lcom/amap/api/maps/model/PolylineOptions;)V", "GetSetOptions_Lcom_amap_api_maps_model_PolylineOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			set;
		}

		/// <summary>
		/// The JNI signature only says java.util.List. The LatLng element type comes from the
		/// metadata, and Java generics are erased, so nothing at the boundary checks what the list
		/// holds.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> Points {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getPoints' and count(parameter)=0]"
			[Register ("getPoints", "()Ljava/util/List;", "GetGetPointsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setPoints' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.amap.api.maps.model.LatLng&gt;']]"
			[Register ("setPoints", "(Ljava/util/List;)V", "GetSetPoints_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			set;
		}

		/// <summary>
		/// No range is checked here. Any float is passed straight to setShownRatio, and any bounds
		/// are left to the Java side.
		/// </summary>
		float ShownRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getShownRatio' and count(parameter)=0]"
			[Register ("getShownRatio", "()F", "GetGetShownRatioHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setShownRatio' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setShownRatio", "(F)V", "GetSetShownRatio_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			set;
		}

		/// <summary>
		/// The width is a Java float ("F"), with no unit or range enforced by this binding.
		/// </summary>
		float Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()F", "GetGetWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setWidth", "(F)V", "GetSetWidth_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getNearestLatLng' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
		[Register ("getNearestLatLng", "(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/LatLng;", "GetGetNearestLatLng_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
		global::Com.Amap.Api.Maps.Model.LatLng GetNearestLatLng (global::Com.Amap.Api.Maps.Model.LatLng p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setCustemTextureIndex' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;']]"
		[Register ("setCustemTextureIndex", "(Ljava/util/List;)V", "GetSetCustemTextureIndex_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
		void SetCustemTextureIndex (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setCustomTexture' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.BitmapDescriptor']]"
		[Register ("setCustomTexture", "(Lcom/amap/api/maps/model/BitmapDescriptor;)V", "GetSetCustomTexture_Lcom_amap_api_maps_model_BitmapDescriptor_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
		void SetCustomTexture (global::Com.Amap.Api.Maps.Model.BitmapDescriptor p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setCustomTextureList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.amap.api.maps.model.BitmapDescriptor&gt;']]"
		[Register ("setCustomTextureList", "(Ljava/util/List;)V", "GetSetCustomTextureList_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
		void SetCustomTextureList (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setShowRange' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setShowRange", "(FF)V", "GetSetShowRange_FFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
		void SetShowRange (float p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setTransparency' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setTransparency", "(F)V", "GetSetTransparency_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, amap")]
		void SetTransparency (float p0);

	}
}
