/*
 * Exposes the Java interface com.autonavi.amap.mapcore.interfaces.IMarkerAction, a second set of
 * marker settings that IMarker hands out through its IMarkerAction property. Alpha, clickability,
 * display level and info-window enabling are read-write properties built from Java get/set or
 * is/set pairs. Info-window auto-overturn and the MarkerOptions can only be read through
 * properties; their writes go through separately named methods. Each member's Register attribute
 * pairs the Java name and JNI signature with a handler on IMarkerActionInvoker, so a call on a
 * wrapped Java object becomes a JNI call.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	/// <summary>
	/// Unlike IMarker, this interface extends only IJavaObject, so it carries no overlay members
	/// such as position, visibility or removal.
	/// </summary>
	[Register ("com/autonavi/amap/mapcore/interfaces/IMarkerAction", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker")]
	public interface IMarkerAction : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Alpha crosses JNI as a Java float (F). The binding checks no range, so values outside 0
		/// to 1, or NaN, reach Java as given.
		/// </summary>
		float Alpha {
			[Register ("getAlpha", "()F", "GetGetAlphaHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")] get;
			[Register ("setAlpha", "(F)V", "GetSetAlpha_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")] set;
		}

		/// <summary>
		/// Clickable pairs Java's isClickable and setClickable into one property, with one JNI call
		/// per read or write.
		/// </summary>
		bool Clickable {
			[Register ("isClickable", "()Z", "GetIsClickableHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")] get;
			[Register ("setClickable", "(Z)V", "GetSetClickable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")] set;
		}

		/// <summary>
		/// DisplayLevel is a raw int with no managed enum, so no value is checked on the C# side.
		/// </summary>
		int DisplayLevel {
			[Register ("getDisplayLevel", "()I", "GetGetDisplayLevelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")] get;
			[Register ("setDisplayLevel", "(I)V", "GetSetDisplayLevel_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")] set;
		}

		/// <summary>
		/// InfoWindowEnable is read-write because the Java getter isInfoWindowEnable and the setter
		/// setInfoWindowEnable share the InfoWindowEnable stem.
		/// </summary>
		bool InfoWindowEnable {
			[Register ("isInfoWindowEnable", "()Z", "GetIsInfoWindowEnableHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")] get;
			[Register ("setInfoWindowEnable", "(Z)V", "GetSetInfoWindowEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")] set;
		}

		/// <summary>
		/// This property has only a getter. The matching write is the separate
		/// SetAutoOverturnInfoWindow method, whose Java name does not pair with
		/// isInfoWindowAutoOverturn.
		/// </summary>
		bool IsInfoWindowAutoOverturn {
			[Register ("isInfoWindowAutoOverturn", "()Z", "GetIsInfoWindowAutoOverturnHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")] get;
		}

		/// <summary>
		/// Options is read-only in the same way. Its value is written through SetMarkerOptions,
		/// while this getter wraps the MarkerOptions object returned by getOptions.
		/// </summary>
		global::Com.Amap.Api.Maps.Model.MarkerOptions Options {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarkerAction']/method[@name='getOptions' and count(parameter)=0]"
			[Register ("getOptions", "()Lcom/amap/api/maps/model/MarkerOptions;", "GetGetOptionsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarkerAction']/method[@name='setAutoOverturnInfoWindow' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAutoOverturnInfoWindow", "(Z)V", "GetSetAutoOverturnInfoWindow_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")]
		void SetAutoOverturnInfoWindow (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarkerAction']/method[@name='setFixingPointEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFixingPointEnable", "(Z)V", "GetSetFixingPointEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")]
		void SetFixingPointEnable (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarkerAction']/method[@name='setMarkerOptions' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.MarkerOptions']]"
		[Register ("setMarkerOptions", "(Lcom/amap/api/maps/model/MarkerOptions;)V", "GetSetMarkerOptions_Lcom_amap_api_maps_model_MarkerOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")]
		void SetMarkerOptions (global::Com.Amap.Api.Maps.Model.MarkerOptions p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarkerAction']/method[@name='setPositionNotUpdate' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
		[Register ("setPositionNotUpdate", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPositionNotUpdate_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")]
		void SetPositionNotUpdate (global::Com.Amap.Api.Maps.Model.LatLng p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarkerAction']/method[@name='setRotateAngleNotUpdate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRotateAngleNotUpdate", "(F)V", "GetSetRotateAngleNotUpdate_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")]
		void SetRotateAngleNotUpdate (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarkerAction']/method[@name='setSnippet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSnippet", "(Ljava/lang/String;)V", "GetSetSnippet_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")]
		void SetSnippet (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarkerAction']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, amap")]
		void SetTitle (string p0);

	}
}
