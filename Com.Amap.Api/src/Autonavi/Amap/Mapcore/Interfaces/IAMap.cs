/*
 * Declares the managed side of the Java interface com.autonavi.amap.mapcore.interfaces.IAMap:
 * overlays are added through it, the camera is moved, listeners are registered, styles are set and
 * GL surfaces are rendered. Every accessor and method carries a Register attribute with three
 * strings: the exact Java method name, its JNI descriptor, and a connector naming a handler getter
 * on IAMapInvoker in the amap assembly. The type-level Register names IAMapInvoker as the wrapper
 * used when a Java object implementing this interface reaches managed code. The interface holds no
 * state; each call crosses JNI to the Java peer. Properties pair a Java getX or isX method with a
 * setX method where one exists. Every other member maps one-to-one to a Java method, and overloads
 * are told apart by descriptor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IAMap", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker")]
	public interface IAMap : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		
		/// <summary>
		/// Read-only. The getter binds to Java getAMapProjection with descriptor
		/// ()Lcom/amap/api/maps/Projection;, meaning no arguments and a Projection return, which
		/// arrives as the Com.Amap.Api.Maps.Projection wrapper. The name and descriptor strings
		/// must match the Java method exactly or the JNI lookup fails. The connector string names
		/// the IAMapInvoker handler used when Java calls a managed implementation.
		/// </summary>
		Com.Amap.Api.Maps.Projection AMapProjection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getAMapProjection' and count(parameter)=0]"
			[Register ("getAMapProjection", "()Lcom/amap/api/maps/Projection;", "GetGetAMapProjectionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Read-only counterpart of getAMapUiSettings. The descriptor
		/// ()Lcom/amap/api/maps/UiSettings; takes no arguments and returns a UiSettings. No setter
		/// is declared, so this settings object can be fetched here but not replaced.
		/// </summary>
		Com.Amap.Api.Maps.UiSettings AMapUiSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getAMapUiSettings' and count(parameter)=0]"
			[Register ("getAMapUiSettings", "()Lcom/amap/api/maps/UiSettings;", "GetGetAMapUiSettingsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// The property name CamerInfo follows Java getCamerInfo with the get prefix dropped. The
		/// C# name could change without touching JNI. The Register string must stay getCamerInfo,
		/// because that string, not the property name, is what the Java method is looked up by.
		/// </summary>
		Com.Amap.Api.Maps.Model.AMapCameraInfo CamerInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getCamerInfo' and count(parameter)=0]"
			[Register ("getCamerInfo", "()Lcom/amap/api/maps/model/AMapCameraInfo;", "GetGetCamerInfoHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Descriptor ()F means no arguments and a Java float return. Java float and C# float are
		/// both 32-bit IEEE 754, so the value passes with no change in range or precision.
		/// </summary>
		float CameraAngle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getCameraAngle' and count(parameter)=0]"
			[Register ("getCameraAngle", "()F", "GetGetCameraAngleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// The property has the same name as its type's simple name. Writing the type fully
		/// qualified, as Com.Amap.Api.Maps.Model.CameraPosition, keeps the two apart. The property
		/// is read-only; camera changes go through MoveCamera and the AnimateCamera methods, which
		/// take a CameraUpdate.
		/// </summary>
		Com.Amap.Api.Maps.Model.CameraPosition CameraPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getCameraPosition' and count(parameter)=0]"
			[Register ("getCameraPosition", "()Lcom/amap/api/maps/model/CameraPosition;", "GetGetCameraPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Returns a java.lang.String marshaled to a C# string; a null Java reference arrives as
		/// null. This property is read-only, unlike WorldVectorMapStyle below, whose getter and
		/// setter bind to separate Java methods.
		/// </summary>
		string CurrentWorldVectorMapStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getCurrentWorldVectorMapStyle' and count(parameter)=0]"
			[Register ("getCurrentWorldVectorMapStyle", "()Ljava/lang/String;", "GetGetCurrentWorldVectorMapStyleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Descriptor ()J returns a Java long, a signed 64-bit value, held in a C# long without
		/// truncation. NativeMapController and CreateGLOverlay also return this type.
		/// </summary>
		long GlOverlayMgrPtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getGlOverlayMgrPtr' and count(parameter)=0]"
			[Register ("getGlOverlayMgrPtr", "()J", "GetGetGlOverlayMgrPtrHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Java reads this value with isIndoorEnabled and writes it with setIndoorEnabled, and each
		/// accessor carries its own Register. The setter descriptor (Z)V means one boolean argument
		/// and no return, so assigning true becomes a single JNI call to setIndoorEnabled.
		/// </summary>
		bool IndoorEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='isIndoorEnabled' and count(parameter)=0]"
			[Register ("isIndoorEnabled", "()Z", "GetIsIndoorEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setIndoorEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIndoorEnabled", "(Z)V", "GetSetIndoorEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			set;
		}
		
		/// <summary>
		/// Read-only getter returning the InfoWindowAnimationManager wrapper; the interface has no
		/// member that replaces it.
		/// </summary>
		Com.Amap.Api.Maps.InfoWindowAnimationManager InfoWindowAnimationManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getInfoWindowAnimationManager' and count(parameter)=0]"
			[Register ("getInfoWindowAnimationManager", "()Lcom/amap/api/maps/InfoWindowAnimationManager;", "GetGetInfoWindowAnimationManagerHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Unlike IndoorEnabled, this property keeps both the Is prefix and the lower-case l of
		/// Java isMaploaded. It has no setter, so the value can only be read.
		/// </summary>
		bool IsMaploaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='isMaploaded' and count(parameter)=0]"
			[Register ("isMaploaded", "()Z", "GetIsMaploadedHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Returns an Android.OS.Handler. Work posted to it runs on the Looper that Handler is
		/// bound to, and this interface does not say which Looper that is.
		/// </summary>
		Android.OS.Handler MainHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMainHandler' and count(parameter)=0]"
			[Register ("getMainHandler", "()Landroid/os/Handler;", "GetGetMainHandlerHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Read-only string from getMapContentApprovalNumber; null comes back as null.
		/// SatelliteImageApprovalNumber below has the same shape.
		/// </summary>
		string MapContentApprovalNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapContentApprovalNumber' and count(parameter)=0]"
			[Register ("getMapContentApprovalNumber", "()Ljava/lang/String;", "GetGetMapContentApprovalNumberHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		int MapHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapHeight' and count(parameter)=0]"
			[Register ("getMapHeight", "()I", "GetGetMapHeightHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// The descriptor returns a plain java/util/List, because Java generics are erased. The
		/// Marker element type is declared only on the C# side, so JNI does not check that the
		/// elements are markers.
		/// </summary>
		IList<Com.Amap.Api.Maps.Model.Marker> MapScreenMarkers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapScreenMarkers' and count(parameter)=0]"
			[Register ("getMapScreenMarkers", "()Ljava/util/List;", "GetGetMapScreenMarkersHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Both accessors pass a Java int. The setter descriptor (I)V takes one int and returns
		/// nothing.
		/// </summary>
		int MapTextZIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapTextZIndex' and count(parameter)=0]"
			[Register ("getMapTextZIndex", "()I", "GetGetMapTextZIndexHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMapTextZIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMapTextZIndex", "(I)V", "GetSetMapTextZIndex_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			set;
		}
		
		/// <summary>
		/// Get and set pass a plain int through getMapType and setMapType. The interface defines no
		/// named constants for the values.
		/// </summary>
		int MapType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapType' and count(parameter)=0]"
			[Register ("getMapType", "()I", "GetGetMapTypeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMapType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMapType", "(I)V", "GetSetMapType_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			set;
		}
		
		/// <summary>
		/// Read-only int from getMapWidth, with the same int mapping as MapHeight.
		/// </summary>
		int MapWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapWidth' and count(parameter)=0]"
			[Register ("getMapWidth", "()I", "GetGetMapWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Float getter and setter; the setter descriptor (F)V takes one float and returns nothing.
		/// Each accessor is a separate JNI call, so reading right after writing makes two round
		/// trips to the Java peer.
		/// </summary>
		float MaxZoomLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMaxZoomLevel' and count(parameter)=0]"
			[Register ("getMaxZoomLevel", "()F", "GetGetMaxZoomLevelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMaxZoomLevel' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMaxZoomLevel", "(F)V", "GetSetMaxZoomLevel_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			set;
		}
		
		/// <summary>
		/// Mirror of MaxZoomLevel: getMinZoomLevel and setMinZoomLevel, each with its own Register,
		/// passing a float both ways.
		/// </summary>
		float MinZoomLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMinZoomLevel' and count(parameter)=0]"
			[Register ("getMinZoomLevel", "()F", "GetGetMinZoomLevelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMinZoomLevel' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMinZoomLevel", "(F)V", "GetSetMinZoomLevel_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			set;
		}
		
		/// <summary>
		/// Returns the framework type android.location.Location, surfaced as
		/// Android.Locations.Location; a null Java reference comes back as null. The property has
		/// no setter.
		/// </summary>
		Android.Locations.Location MyLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMyLocation' and count(parameter)=0]"
			[Register ("getMyLocation", "()Landroid/location/Location;", "GetGetMyLocationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Boolean pair over isMyLocationEnabled and setMyLocationEnabled; the setter descriptor
		/// (Z)V passes one Java boolean.
		/// </summary>
		bool MyLocationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='isMyLocationEnabled' and count(parameter)=0]"
			[Register ("isMyLocationEnabled", "()Z", "GetIsMyLocationEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMyLocationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMyLocationEnabled", "(Z)V", "GetSetMyLocationEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			set;
		}
		
		/// <summary>
		/// Get and set both pass a MyLocationStyle wrapper. The setter descriptor
		/// (Lcom/amap/api/maps/model/MyLocationStyle;)V takes one object reference and returns
		/// void.
		/// </summary>
		Com.Amap.Api.Maps.Model.MyLocationStyle MyLocationStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMyLocationStyle' and count(parameter)=0]"
			[Register ("getMyLocationStyle", "()Lcom/amap/api/maps/model/MyLocationStyle;", "GetGetMyLocationStyleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMyLocationStyle' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.MyLocationStyle']]"
			[Register ("setMyLocationStyle", "(Lcom/amap/api/maps/model/MyLocationStyle;)V", "GetSetMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			set;
		}
		
		/// <summary>
		/// Java long from getNativeMapController, held as a 64-bit C# long in the same way as
		/// GlOverlayMgrPtr.
		/// </summary>
		long NativeMapController {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getNativeMapController' and count(parameter)=0]"
			[Register ("getNativeMapController", "()J", "GetGetNativeMapControllerHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Int get and set through getRenderMode and setRenderMode; the interface defines no named
		/// constants for the values.
		/// </summary>
		int RenderMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getRenderMode' and count(parameter)=0]"
			[Register ("getRenderMode", "()I", "GetGetRenderModeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setRenderMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRenderMode", "(I)V", "GetSetRenderMode_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			set;
		}
		
		int SX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getSX' and count(parameter)=0]"
			[Register ("getSX", "()I", "GetGetSXHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		int SY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getSY' and count(parameter)=0]"
			[Register ("getSY", "()I", "GetGetSYHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Read-only string with the same marshaling as MapContentApprovalNumber.
		/// </summary>
		string SatelliteImageApprovalNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getSatelliteImageApprovalNumber' and count(parameter)=0]"
			[Register ("getSatelliteImageApprovalNumber", "()Ljava/lang/String;", "GetGetSatelliteImageApprovalNumberHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// No arguments and a float return, descriptor ()F; read-only.
		/// </summary>
		float ScalePerPixel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getScalePerPixel' and count(parameter)=0]"
			[Register ("getScalePerPixel", "()F", "GetGetScalePerPixelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Read-only float from getSkyHeight, descriptor ()F.
		/// </summary>
		float SkyHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getSkyHeight' and count(parameter)=0]"
			[Register ("getSkyHeight", "()F", "GetGetSkyHeightHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Boolean pair over isTouchPoiEnable and setTouchPoiEnable. The Java names have no
		/// trailing d, and the Register strings must keep that spelling.
		/// </summary>
		bool TouchPoiEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='isTouchPoiEnable' and count(parameter)=0]"
			[Register ("isTouchPoiEnable", "()Z", "GetIsTouchPoiEnableHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setTouchPoiEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTouchPoiEnable", "(Z)V", "GetSetTouchPoiEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			set;
		}
		
		/// <summary>
		/// Boolean pair over isTrafficEnabled and setTrafficEnabled. SetMyTrafficStyle is a
		/// separate method that takes a style object.
		/// </summary>
		bool TrafficEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='isTrafficEnabled' and count(parameter)=0]"
			[Register ("isTrafficEnabled", "()Z", "GetIsTrafficEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setTrafficEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTrafficEnabled", "(Z)V", "GetSetTrafficEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			set;
		}
		
		/// <summary>
		/// Returns android.view.View. The property named View uses the fully qualified
		/// Android.Views.View type so the name and the type do not clash.
		/// </summary>
		Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getView' and count(parameter)=0]"
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Read-only. The language is written through the separate SetMapLanguage method, not
		/// through a setter here.
		/// </summary>
		string WorldVectorMapLanguage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getWorldVectorMapLanguage' and count(parameter)=0]"
			[Register ("getWorldVectorMapLanguage", "()Ljava/lang/String;", "GetGetWorldVectorMapLanguageHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
		}
		
		/// <summary>
		/// Unlike CurrentWorldVectorMapStyle, this string has a setter, bound to
		/// setWorldVectorMapStyle with descriptor (Ljava/lang/String;)V. The C# string is converted
		/// to a Java String for the call.
		/// </summary>
		string WorldVectorMapStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getWorldVectorMapStyle' and count(parameter)=0]"
			[Register ("getWorldVectorMapStyle", "()Ljava/lang/String;", "GetGetWorldVectorMapStyleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setWorldVectorMapStyle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setWorldVectorMapStyle", "(Ljava/lang/String;)V", "GetSetWorldVectorMapStyle_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
			set;
		}
		/// <summary>
		/// From here on, members are bound as methods rather than properties. Descriptor (Z)V means
		/// one boolean in and void out.
		/// </summary>
		[Register ("accelerateNetworkInChinese", "(Z)V", "GetAccelerateNetworkInChinese_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AccelerateNetworkInChinese (bool p0);
		/// <summary>
		/// Each Add method here either takes an options object or nothing, and returns the wrapper
		/// for what it adds. Here the descriptor ends in ArcOptions;)Lcom/amap/api/maps/model/Arc;,
		/// meaning ArcOptions in and Arc out. The returned Arc is a managed wrapper over a Java
		/// object.
		/// </summary>
		[Register ("addArc", "(Lcom/amap/api/maps/model/ArcOptions;)Lcom/amap/api/maps/model/Arc;", "GetAddArc_Lcom_amap_api_maps_model_ArcOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.Arc AddArc (Com.Amap.Api.Maps.Model.ArcOptions p0);
		/// <summary>
		/// Takes no options: descriptor ()Lcom/amap/api/maps/model/BuildingOverlay; returns a
		/// BuildingOverlay with nothing passed in.
		/// </summary>
		[Register ("addBuildingOverlay", "()Lcom/amap/api/maps/model/BuildingOverlay;", "GetAddBuildingOverlayHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.BuildingOverlay AddBuildingOverlay ();
		/// <summary>
		/// Same shape as AddArc: CircleOptions in, Circle out.
		/// </summary>
		[Register ("addCircle", "(Lcom/amap/api/maps/model/CircleOptions;)Lcom/amap/api/maps/model/Circle;", "GetAddCircle_Lcom_amap_api_maps_model_CircleOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.Circle AddCircle (Com.Amap.Api.Maps.Model.CircleOptions p0);
		/// <summary>
		/// The Java method is addCrossVector, but its types are CrossOverlayOptions and
		/// CrossOverlay. The descriptor, not a naming match, is what ties them together.
		/// </summary>
		[Register ("addCrossVector", "(Lcom/amap/api/maps/model/CrossOverlayOptions;)Lcom/amap/api/maps/model/CrossOverlay;", "GetAddCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.CrossOverlay AddCrossVector (Com.Amap.Api.Maps.Model.CrossOverlayOptions p0);
		/// <summary>
		/// Bound to Java addGLModel. The options type is GL3DModelOptions and the result is
		/// GL3DModel.
		/// </summary>
		[Register ("addGLModel", "(Lcom/amap/api/maps/model/GL3DModelOptions;)Lcom/amap/api/maps/model/GL3DModel;", "GetAddGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.GL3DModel AddGLModel (Com.Amap.Api.Maps.Model.GL3DModelOptions p0);
		[Register ("addGroundOverlay", "(Lcom/amap/api/maps/model/GroundOverlayOptions;)Lcom/amap/api/maps/model/GroundOverlay;", "GetAddGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.GroundOverlay AddGroundOverlay (Com.Amap.Api.Maps.Model.GroundOverlayOptions p0);
		[Register ("addHeatMapLayer", "(Lcom/amap/api/maps/model/HeatMapLayerOptions;)Lcom/amap/api/maps/model/HeatMapLayer;", "GetAddHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.HeatMapLayer AddHeatMapLayer (Com.Amap.Api.Maps.Model.HeatMapLayerOptions p0);
		/// <summary>
		/// Adds a single marker: MarkerOptions in, Marker out. AddMarkers below takes a list
		/// instead.
		/// </summary>
		[Register ("addMarker", "(Lcom/amap/api/maps/model/MarkerOptions;)Lcom/amap/api/maps/model/Marker;", "GetAddMarker_Lcom_amap_api_maps_model_MarkerOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.Marker AddMarker (Com.Amap.Api.Maps.Model.MarkerOptions p0);
		/// <summary>
		/// Descriptor (Ljava/util/ArrayList;Z)Ljava/util/ArrayList; fixes the Java types. The IList
		/// of MarkerOptions is passed as a java.util.ArrayList, and the result comes back from a
		/// java.util.ArrayList, with generics erased on the Java side. The bool p1 is a second Java
		/// boolean argument whose effect is set by the Java method.
		/// </summary>
		[Register ("addMarkers", "(Ljava/util/ArrayList;Z)Ljava/util/ArrayList;", "GetAddMarkers_Ljava_util_ArrayList_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		IList<Com.Amap.Api.Maps.Model.Marker> AddMarkers (IList<Com.Amap.Api.Maps.Model.MarkerOptions> p0, bool p1);
		[Register ("addMultiPointOverlay", "(Lcom/amap/api/maps/model/MultiPointOverlayOptions;)Lcom/amap/api/maps/model/MultiPointOverlay;", "GetAddMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.MultiPointOverlay AddMultiPointOverlay (Com.Amap.Api.Maps.Model.MultiPointOverlayOptions p0);
		/// <summary>
		/// Like AddBuildingOverlay, this takes no options; it returns a RouteOverlay.
		/// </summary>
		[Register ("addNaviRouteOverlay", "()Lcom/amap/api/maps/model/RouteOverlay;", "GetAddNaviRouteOverlayHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.RouteOverlay AddNaviRouteOverlay ();
		[Register ("addNavigateArrow", "(Lcom/amap/api/maps/model/NavigateArrowOptions;)Lcom/amap/api/maps/model/NavigateArrow;", "GetAddNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.NavigateArrow AddNavigateArrow (Com.Amap.Api.Maps.Model.NavigateArrowOptions p0);
		/// <summary>
		/// The $ in AMap$OnCameraChangeListener is JNI notation for a nested type,
		/// OnCameraChangeListener inside AMap, surfaced in C# as AMap.IOnCameraChange. This Add
		/// form pairs with RemoveOnCameraChangeListener and sits beside SetOnCameraChangeListener.
		/// Both forms are declared, and how they combine is decided on the Java side.
		/// </summary>
		[Register ("addOnCameraChangeListener", "(Lcom/amap/api/maps/AMap$OnCameraChangeListener;)V", "GetAddOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnCameraChangeListener (Com.Amap.Api.Maps.AMap.IOnCameraChange p0);
		/// <summary>
		/// Add form of the indoor-building listener. RemoveOnIndoorBuildingActiveListener and
		/// SetOnIndoorBuildingActiveListener take the same AMap.IOnIndoorBuildingActive type.
		/// </summary>
		[Register ("addOnIndoorBuildingActiveListener", "(Lcom/amap/api/maps/AMap$OnIndoorBuildingActiveListener;)V", "GetAddOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnIndoorBuildingActiveListener (Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActive p0);
		[Register ("addOnInfoWindowClickListener", "(Lcom/amap/api/maps/AMap$OnInfoWindowClickListener;)V", "GetAddOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnInfoWindowClickListener (Com.Amap.Api.Maps.AMap.IOnInfoWindowClick p0);
		[Register ("addOnMapClickListener", "(Lcom/amap/api/maps/AMap$OnMapClickListener;)V", "GetAddOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnMapClickListener (Com.Amap.Api.Maps.AMap.IOnMapClick p0);
		/// <summary>
		/// Add form for map-loaded listeners. This form and the Remove form are spelled MapLoaded,
		/// but the Set form is spelled setOnMaploadedListener.
		/// </summary>
		[Register ("addOnMapLoadedListener", "(Lcom/amap/api/maps/AMap$OnMapLoadedListener;)V", "GetAddOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnMapLoadedListener (Com.Amap.Api.Maps.AMap.IOnMapLoaded p0);
		[Register ("addOnMapLongClickListener", "(Lcom/amap/api/maps/AMap$OnMapLongClickListener;)V", "GetAddOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnMapLongClickListener (Com.Amap.Api.Maps.AMap.IOnMapLongClick p0);
		[Register ("addOnMapTouchListener", "(Lcom/amap/api/maps/AMap$OnMapTouchListener;)V", "GetAddOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnMapTouchListener (Com.Amap.Api.Maps.AMap.IOnMapTouch p0);
		/// <summary>
		/// Add form of the marker-click listener, matched by RemoveOnMarkerClickListener and
		/// SetOnMarkerClickListener.
		/// </summary>
		[Register ("addOnMarkerClickListener", "(Lcom/amap/api/maps/AMap$OnMarkerClickListener;)V", "GetAddOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnMarkerClickListener (Com.Amap.Api.Maps.AMap.IOnMarkerClick p0);
		[Register ("addOnMarkerDragListener", "(Lcom/amap/api/maps/AMap$OnMarkerDragListener;)V", "GetAddOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnMarkerDragListener (Com.Amap.Api.Maps.AMap.IOnMarkerDrag p0);
		[Register ("addOnMyLocationChangeListener", "(Lcom/amap/api/maps/AMap$OnMyLocationChangeListener;)V", "GetAddOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnMyLocationChangeListener (Com.Amap.Api.Maps.AMap.IOnMyLocationChange p0);
		/// <summary>
		/// POI is upper case in the Java name addOnPOIClickListener, and the Register string keeps
		/// that casing.
		/// </summary>
		[Register ("addOnPOIClickListener", "(Lcom/amap/api/maps/AMap$OnPOIClickListener;)V", "GetAddOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnPOIClickListener (Com.Amap.Api.Maps.AMap.IOnPOIClick p0);
		[Register ("addOnPolylineClickListener", "(Lcom/amap/api/maps/AMap$OnPolylineClickListener;)V", "GetAddOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AddOnPolylineClickListener (Com.Amap.Api.Maps.AMap.IOnPolylineClick p0);
		/// <summary>
		/// These types live in the com/amap/api/maps/model/particle subpackage, which maps to the
		/// Com.Amap.Api.Maps.Model.Particle namespace.
		/// </summary>
		[Register ("addParticleOverlay", "(Lcom/amap/api/maps/model/particle/ParticleOverlayOptions;)Lcom/amap/api/maps/model/particle/ParticleOverlay;", "GetAddParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.Particle.ParticleOverlay AddParticleOverlay (Com.Amap.Api.Maps.Model.Particle.ParticleOverlayOptions p0);
		[Register ("addPolygon", "(Lcom/amap/api/maps/model/PolygonOptions;)Lcom/amap/api/maps/model/Polygon;", "GetAddPolygon_Lcom_amap_api_maps_model_PolygonOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.Polygon AddPolygon (Com.Amap.Api.Maps.Model.PolygonOptions p0);
		[Register ("addPolyline", "(Lcom/amap/api/maps/model/PolylineOptions;)Lcom/amap/api/maps/model/Polyline;", "GetAddPolyline_Lcom_amap_api_maps_model_PolylineOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.Polyline AddPolyline (Com.Amap.Api.Maps.Model.PolylineOptions p0);
		[Register ("addText", "(Lcom/amap/api/maps/model/TextOptions;)Lcom/amap/api/maps/model/Text;", "GetAddText_Lcom_amap_api_maps_model_TextOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.Text AddText (Com.Amap.Api.Maps.Model.TextOptions p0);
		/// <summary>
		/// TileOverlayOptions in, TileOverlay out, the same pattern as the other Add methods that
		/// take options.
		/// </summary>
		[Register ("addTileOverlay", "(Lcom/amap/api/maps/model/TileOverlayOptions;)Lcom/amap/api/maps/model/TileOverlay;", "GetAddTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Com.Amap.Api.Maps.Model.TileOverlay AddTileOverlay (Com.Amap.Api.Maps.Model.TileOverlayOptions p0);
		/// <summary>
		/// Animated camera change with no callback and no duration argument. MoveCamera below takes
		/// the same CameraUpdate.
		/// </summary>
		[Register ("animateCamera", "(Lcom/amap/api/maps/CameraUpdate;)V", "GetAnimateCamera_Lcom_amap_api_maps_CameraUpdate_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AnimateCamera (Com.Amap.Api.Maps.CameraUpdate p0);
		/// <summary>
		/// Adds an AMap.ICancelableCallback as a second argument. The Java name
		/// animateCameraWithCallback differs from animateCamera, so this is a separate method
		/// rather than an overload.
		/// </summary>
		[Register ("animateCameraWithCallback", "(Lcom/amap/api/maps/CameraUpdate;Lcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAnimateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AnimateCameraWithCallback (Com.Amap.Api.Maps.CameraUpdate p0, Com.Amap.Api.Maps.AMap.ICancelableCallback p1);
		/// <summary>
		/// In the descriptor
		/// (Lcom/amap/api/maps/CameraUpdate;JLcom/amap/api/maps/AMap$CancelableCallback;)V, the J
		/// between the two references is the long p1. The arguments therefore go in the order
		/// CameraUpdate, 64-bit long, callback. The interface gives no unit for p1.
		/// </summary>
		[Register ("animateCameraWithDurationAndCallback", "(Lcom/amap/api/maps/CameraUpdate;JLcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAnimateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void AnimateCameraWithDurationAndCallback (Com.Amap.Api.Maps.CameraUpdate p0, long p1, Com.Amap.Api.Maps.AMap.ICancelableCallback p2);
		
		/// <summary>
		/// The descriptor
		/// (IIIILcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)Landroid/util/Pair;
		/// reads as four ints, two LatLng values and an android.util.Pair result. The return type
		/// is the non-generic Android.Util.Pair, so the types of its elements are not checked at
		/// compile time and callers must cast them.
		/// </summary>
		[Register ("calculateZoomToSpanLevel", "(IIIILcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)Landroid/util/Pair;", "GetCalculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		Android.Util.Pair CalculateZoomToSpanLevel (int p0, int p1, int p2, int p3, Com.Amap.Api.Maps.Model.LatLng p4, Com.Amap.Api.Maps.Model.LatLng p5);
		/// <summary>
		/// Boolean query with no arguments, descriptor ()Z.
		/// </summary>
		[Register ("canStopMapRender", "()Z", "GetCanStopMapRenderHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		bool CanStopMapRender ();
		/// <summary>
		/// Takes IGL10, the C# form of the Java GL10 interface, plus two ints. That is the same
		/// argument shape as onSurfaceChanged in Android's GLSurfaceView.Renderer.
		/// </summary>
		[Register ("changeSurface", "(Ljavax/microedition/khronos/opengles/GL10;II)V", "GetChangeSurface_Ljavax_microedition_khronos_opengles_GL10_IIHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void ChangeSurface (Javax.Microedition.Khronos.Opengles.IGL10 p0, int p1, int p2);
		/// <summary>
		/// IGLMapState comes from Com.Autonavi.Amap.Api.Mapcore, which is not the enclosing
		/// Com.Autonavi.Amap.Mapcore; this matches the com/autonavi/amap/api/mapcore path in the
		/// descriptor. Returns void.
		/// </summary>
		[Register ("checkMapState", "(Lcom/autonavi/amap/api/mapcore/IGLMapState;)V", "GetCheckMapState_Lcom_autonavi_amap_api_mapcore_IGLMapState_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void CheckMapState (Com.Autonavi.Amap.Api.Mapcore.IGLMapState p0);
		/// <summary>
		/// Clear has two overloads, and both bind to Java clear. JNI tells them apart by
		/// descriptor, ()V here and (Z)V below, and each has its own connector name.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void Clear ();
		/// <summary>
		/// Overload of clear that takes a boolean. The effect of p0 is defined by the Java method.
		/// </summary>
		[Register ("clear", "(Z)V", "GetClear_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void Clear (bool p0);
		/// <summary>
		/// Descriptor (I)J: one int in, one 64-bit long out.
		/// </summary>
		[Register ("createGLOverlay", "(I)J", "GetCreateGLOverlay_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		long CreateGLOverlay (int p0);
		/// <summary>
		/// Takes GL10 and EGLConfig, the argument shape of onSurfaceCreated in
		/// GLSurfaceView.Renderer.
		/// </summary>
		[Register ("createSurface", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V", "GetCreateSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void CreateSurface (Javax.Microedition.Khronos.Opengles.IGL10 p0, Javax.Microedition.Khronos.Egl.EGLConfig p1);
		/// <summary>
		/// Calls Java destroy. It is a separate member from the Dispose inherited through
		/// IDisposable, which belongs to the managed wrapper of the Java object.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void Destroy ();
		/// <summary>
		/// Takes a single int, descriptor (I)V. Unlike CreateSurface and ChangeSurface, it gets no
		/// GL10 argument.
		/// </summary>
		[Register ("destroySurface", "(I)V", "GetDestroySurface_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void DestroySurface (int p0);
		/// <summary>
		/// One GL10 argument, the shape of onDrawFrame in GLSurfaceView.Renderer. RenderSurface
		/// below has the same descriptor under a different Java name.
		/// </summary>
		[Register ("drawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void DrawFrame (Javax.Microedition.Khronos.Opengles.IGL10 p0);
		
		/// <summary>
		/// DPoint is written unqualified, and C# resolves it through the enclosing namespace
		/// Com.Autonavi.Amap.Mapcore, matching com/autonavi/amap/mapcore/DPoint in the descriptor.
		/// Nothing is returned, and the DPoint array is the only argument.
		/// </summary>
		[Register ("getLatLngRect", "([Lcom/autonavi/amap/mapcore/DPoint;)V", "GetGetLatLngRect_arrayLcom_autonavi_amap_mapcore_DPoint_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void GetLatLngRect (DPoint[] p0);
		/// <summary>
		/// The Java listener type is AMap$onMapPrintScreenListener, with a lower-case o that the
		/// descriptor keeps; the C# type is IOnMapPrintScreenListener. The method returns void, so
		/// no value comes back from the call itself.
		/// </summary>
		[Register ("getMapPrintScreen", "(Lcom/amap/api/maps/AMap$onMapPrintScreenListener;)V", "GetGetMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void GetMapPrintScreen (Com.Amap.Api.Maps.AMap.IOnMapPrintScreenListener p0);
		/// <summary>
		/// Same shape as GetMapPrintScreen, but with AMap$OnMapScreenShotListener, whose O is upper
		/// case. Returns void.
		/// </summary>
		[Register ("getMapScreenShot", "(Lcom/amap/api/maps/AMap$OnMapScreenShotListener;)V", "GetGetMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void GetMapScreenShot (Com.Amap.Api.Maps.AMap.IOnMapScreenShotListener p0);
		/// <summary>
		/// Descriptor ()[F: no arguments and a Java float array back, surfaced as float[]. A null
		/// Java array arrives as null.
		/// </summary>
		[Register ("getProjectionMatrix", "()[F", "GetGetProjectionMatrixHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		float[] GetProjectionMatrix ();
		/// <summary>
		/// Same ()[F shape as GetProjectionMatrix, bound to getViewMatrix.
		/// </summary>
		[Register ("getViewMatrix", "()[F", "GetGetViewMatrixHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		float[] GetViewMatrix ();
		/// <summary>
		/// Two LatLng values in and one float out. CalculateZoomToSpanLevel above takes four more
		/// ints and returns a Pair instead.
		/// </summary>
		[Register ("getZoomToSpanLevel", "(Lcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)F", "GetGetZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		float GetZoomToSpanLevel (Com.Amap.Api.Maps.Model.LatLng p0, Com.Amap.Api.Maps.Model.LatLng p1);
		/// <summary>
		/// One boolean in, void out, bound to loadWorldVectorMap.
		/// </summary>
		[Register ("loadWorldVectorMap", "(Z)V", "GetLoadWorldVectorMap_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void LoadWorldVectorMap (bool p0);
		/// <summary>
		/// Takes the same CameraUpdate as AnimateCamera but binds to Java moveCamera, with no
		/// callback or duration overloads.
		/// </summary>
		[Register ("moveCamera", "(Lcom/amap/api/maps/CameraUpdate;)V", "GetMoveCamera_Lcom_amap_api_maps_CameraUpdate_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void MoveCamera (Com.Amap.Api.Maps.CameraUpdate p0);
		/// <summary>
		/// No-argument void call to Java onActivityPause; OnActivityResume is its counterpart.
		/// </summary>
		[Register ("onActivityPause", "()V", "GetOnActivityPauseHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void OnActivityPause ();
		[Register ("onActivityResume", "()V", "GetOnActivityResumeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void OnActivityResume ();
		[Register ("onChangeFinish", "()V", "GetOnChangeFinishHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void OnChangeFinish ();
		[Register ("onFling", "()V", "GetOnFlingHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void OnFling ();
		/// <summary>
		/// Descriptor (I[B)V: an int and a Java byte array, where [B maps to C# byte[].
		/// </summary>
		[Register ("onIndoorBuildingActivity", "(I[B)V", "GetOnIndoorBuildingActivity_IarrayBHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void OnIndoorBuildingActivity (int p0, byte[] p1);
		/// <summary>
		/// Takes an Android.Views.MotionEvent and returns a Java boolean, descriptor
		/// (Landroid/view/MotionEvent;)Z.
		/// </summary>
		[Register ("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		bool OnTouchEvent (Android.Views.MotionEvent p0);
		
		
		/// <summary>
		/// Takes Java.Lang.IRunnable, a Java interface. The argument must therefore be a
		/// Java-peered object, such as a Java.Lang.Object subclass implementing IRunnable; a plain
		/// C# delegate cannot be passed directly.
		/// </summary>
		[Register ("queueEvent", "(Ljava/lang/Runnable;)V", "GetQueueEvent_Ljava_lang_Runnable_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void QueueEvent (Java.Lang.IRunnable p0);
		[Register ("reloadMap", "()V", "GetReloadMapHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void ReloadMap ();
		/// <summary>
		/// Counterpart of AddOnCameraChangeListener, taking the same AMap.IOnCameraChange type.
		/// </summary>
		[Register ("removeOnCameraChangeListener", "(Lcom/amap/api/maps/AMap$OnCameraChangeListener;)V", "GetRemoveOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnCameraChangeListener (Com.Amap.Api.Maps.AMap.IOnCameraChange p0);
		[Register ("removeOnIndoorBuildingActiveListener", "(Lcom/amap/api/maps/AMap$OnIndoorBuildingActiveListener;)V", "GetRemoveOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnIndoorBuildingActiveListener (Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActive p0);
		[Register ("removeOnInfoWindowClickListener", "(Lcom/amap/api/maps/AMap$OnInfoWindowClickListener;)V", "GetRemoveOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnInfoWindowClickListener (Com.Amap.Api.Maps.AMap.IOnInfoWindowClick p0);
		[Register ("removeOnMapClickListener", "(Lcom/amap/api/maps/AMap$OnMapClickListener;)V", "GetRemoveOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnMapClickListener (Com.Amap.Api.Maps.AMap.IOnMapClick p0);
		[Register ("removeOnMapLoadedListener", "(Lcom/amap/api/maps/AMap$OnMapLoadedListener;)V", "GetRemoveOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnMapLoadedListener (Com.Amap.Api.Maps.AMap.IOnMapLoaded p0);
		[Register ("removeOnMapLongClickListener", "(Lcom/amap/api/maps/AMap$OnMapLongClickListener;)V", "GetRemoveOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnMapLongClickListener (Com.Amap.Api.Maps.AMap.IOnMapLongClick p0);
		[Register ("removeOnMapTouchListener", "(Lcom/amap/api/maps/AMap$OnMapTouchListener;)V", "GetRemoveOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnMapTouchListener (Com.Amap.Api.Maps.AMap.IOnMapTouch p0);
		[Register ("removeOnMarkerClickListener", "(Lcom/amap/api/maps/AMap$OnMarkerClickListener;)V", "GetRemoveOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnMarkerClickListener (Com.Amap.Api.Maps.AMap.IOnMarkerClick p0);
		[Register ("removeOnMarkerDragListener", "(Lcom/amap/api/maps/AMap$OnMarkerDragListener;)V", "GetRemoveOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnMarkerDragListener (Com.Amap.Api.Maps.AMap.IOnMarkerDrag p0);
		[Register ("removeOnMyLocationChangeListener", "(Lcom/amap/api/maps/AMap$OnMyLocationChangeListener;)V", "GetRemoveOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnMyLocationChangeListener (Com.Amap.Api.Maps.AMap.IOnMyLocationChange p0);
		[Register ("removeOnPOIClickListener", "(Lcom/amap/api/maps/AMap$OnPOIClickListener;)V", "GetRemoveOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnPOIClickListener (Com.Amap.Api.Maps.AMap.IOnPOIClick p0);
		[Register ("removeOnPolylineClickListener", "(Lcom/amap/api/maps/AMap$OnPolylineClickListener;)V", "GetRemoveOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RemoveOnPolylineClickListener (Com.Amap.Api.Maps.AMap.IOnPolylineClick p0);
		/// <summary>
		/// The Java name removecache is all lower case, and the C# name Removecache changes only
		/// the first letter. This overload takes no arguments.
		/// </summary>
		[Register ("removecache", "()V", "GetRemovecacheHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void Removecache ();
		/// <summary>
		/// Overload of removecache that takes an AMap.IOnCacheRemoveListener. The descriptor ends
		/// in V, so the call itself returns nothing.
		/// </summary>
		[Register ("removecache", "(Lcom/amap/api/maps/AMap$OnCacheRemoveListener;)V", "GetRemovecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void Removecache (Com.Amap.Api.Maps.AMap.IOnCacheRemoveListener p0);
		/// <summary>
		/// Same (GL10)V descriptor as DrawFrame, bound to Java renderSurface.
		/// </summary>
		[Register ("renderSurface", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetRenderSurface_Ljavax_microedition_khronos_opengles_GL10_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RenderSurface (Javax.Microedition.Khronos.Opengles.IGL10 p0);
		/// <summary>
		/// No-argument void call bound to requestRender.
		/// </summary>
		[Register ("requestRender", "()V", "GetRequestRenderHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void RequestRender ();
		/// <summary>
		/// No arguments. Its name pairs it with the MinZoomLevel and MaxZoomLevel setters.
		/// </summary>
		[Register ("resetMinMaxZoomPreference", "()V", "GetResetMinMaxZoomPreferenceHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void ResetMinMaxZoomPreference ();
		/// <summary>
		/// No-argument void call bound to resetRenderTime.
		/// </summary>
		[Register ("resetRenderTime", "()V", "GetResetRenderTimeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void ResetRenderTime ();
		/// <summary>
		/// The C# name starts with Set3D, which is a valid identifier because only the first
		/// character may not be a digit. Java name set3DBuildingEnabled, descriptor (Z)V.
		/// </summary>
		[Register ("set3DBuildingEnabled", "(Z)V", "GetSet3DBuildingEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void Set3DBuildingEnabled (bool p0);
		/// <summary>
		/// Only a Set form exists for IAMapGestureListener; there is no Add or Remove. Its type
		/// lives in Com.Amap.Api.Maps.Model, not nested in AMap like the other listeners.
		/// </summary>
		[Register ("setAMapGestureListener", "(Lcom/amap/api/maps/model/AMapGestureListener;)V", "GetSetAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetAMapGestureListener (Com.Amap.Api.Maps.Model.IAMapGestureListener p0);
		/// <summary>
		/// Descriptor (II)V: two ints in, void out.
		/// </summary>
		[Register ("setCenterToPixel", "(II)V", "GetSetCenterToPixel_IIHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetCenterToPixel (int p0, int p1);
		/// <summary>
		/// This is one of four style members. It takes CustomMapStyleOptions, while
		/// SetCustomMapStyleID and SetCustomMapStylePath take strings and SetMapCustomEnable takes
		/// a boolean.
		/// </summary>
		[Register ("setCustomMapStyle", "(Lcom/amap/api/maps/model/CustomMapStyleOptions;)V", "GetSetCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetCustomMapStyle (Com.Amap.Api.Maps.Model.CustomMapStyleOptions p0);
		/// <summary>
		/// String argument, descriptor (Ljava/lang/String;)V. The Java name ends in ID with both
		/// letters upper case.
		/// </summary>
		[Register ("setCustomMapStyleID", "(Ljava/lang/String;)V", "GetSetCustomMapStyleID_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetCustomMapStyleID (string p0);
		[Register ("setCustomMapStylePath", "(Ljava/lang/String;)V", "GetSetCustomMapStylePath_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetCustomMapStylePath (string p0);
		/// <summary>
		/// Takes Com.Amap.Api.Maps.ICustomRenderer, the C# form of Java
		/// com.amap.api.maps.CustomRenderer.
		/// </summary>
		[Register ("setCustomRenderer", "(Lcom/amap/api/maps/CustomRenderer;)V", "GetSetCustomRenderer_Lcom_amap_api_maps_CustomRenderer_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetCustomRenderer (Com.Amap.Api.Maps.ICustomRenderer p0);
		[Register ("setCustomTextureResourcePath", "(Ljava/lang/String;)V", "GetSetCustomTextureResourcePath_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetCustomTextureResourcePath (string p0);
		[Register ("setIndoorBuildingInfo", "(Lcom/amap/api/maps/model/IndoorBuildingInfo;)V", "GetSetIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetIndoorBuildingInfo (Com.Amap.Api.Maps.Model.IndoorBuildingInfo p0);
		/// <summary>
		/// Overloaded with the IInfoWindowAdapter version below. Both bind to setInfoWindowAdapter
		/// and differ only in descriptor. A bare null is ambiguous between the two overloads and
		/// will not compile, so cast null to the intended adapter type.
		/// </summary>
		[Register ("setInfoWindowAdapter", "(Lcom/amap/api/maps/AMap$CommonInfoWindowAdapter;)V", "GetSetInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetInfoWindowAdapter (Com.Amap.Api.Maps.AMap.ICommonInfoWindowAdapter p0);
		/// <summary>
		/// Takes AMap.IInfoWindowAdapter; the null-argument rule from the overload above applies
		/// here too.
		/// </summary>
		[Register ("setInfoWindowAdapter", "(Lcom/amap/api/maps/AMap$InfoWindowAdapter;)V", "GetSetInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetInfoWindowAdapter (Com.Amap.Api.Maps.AMap.IInfoWindowAdapter p0);
		/// <summary>
		/// One boolean in, void out.
		/// </summary>
		[Register ("setLoadOfflineData", "(Z)V", "GetSetLoadOfflineData_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetLoadOfflineData (bool p0);
		/// <summary>
		/// Takes Com.Amap.Api.Maps.ILocationSource, bound to the Java LocationSource type.
		/// </summary>
		[Register ("setLocationSource", "(Lcom/amap/api/maps/LocationSource;)V", "GetSetLocationSource_Lcom_amap_api_maps_LocationSource_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetLocationSource (Com.Amap.Api.Maps.ILocationSource p0);
		[Register ("setMapCustomEnable", "(Z)V", "GetSetMapCustomEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetMapCustomEnable (bool p0);
		/// <summary>
		/// Writes the language as a string. WorldVectorMapLanguage is the read-only property, bound
		/// to a different Java method.
		/// </summary>
		[Register ("setMapLanguage", "(Ljava/lang/String;)V", "GetSetMapLanguage_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetMapLanguage (string p0);
		/// <summary>
		/// Takes a LatLngBounds, the only bounds-typed argument in this interface.
		/// </summary>
		[Register ("setMapStatusLimits", "(Lcom/amap/api/maps/model/LatLngBounds;)V", "GetSetMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetMapStatusLimits (Com.Amap.Api.Maps.Model.LatLngBounds p0);
		[Register ("setMapTextEnable", "(Z)V", "GetSetMapTextEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetMapTextEnable (bool p0);
		/// <summary>
		/// Descriptor (IIIIIJ)V: five ints p0 to p4, then a 64-bit long p5. Arguments must follow
		/// that order.
		/// </summary>
		[Register ("setMaskLayerParams", "(IIIIIJ)V", "GetSetMaskLayerParams_IIIIIJHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetMaskLayerParams (int p0, int p1, int p2, int p3, int p4, long p5);
		/// <summary>
		/// Marked Obsolete with the message deprecated, so C# calls to it raise an obsolete warning
		/// at build time. The Register binding is unchanged.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("setMyLocationRotateAngle", "(F)V", "GetSetMyLocationRotateAngle_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetMyLocationRotateAngle (float p0);
		/// <summary>
		/// Int argument; the interface defines no named constants for it.
		/// </summary>
		[Register ("setMyLocationType", "(I)V", "GetSetMyLocationType_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetMyLocationType (int p0);
		/// <summary>
		/// Takes a MyTrafficStyle object, descriptor (Lcom/amap/api/maps/model/MyTrafficStyle;)V.
		/// </summary>
		[Register ("setMyTrafficStyle", "(Lcom/amap/api/maps/model/MyTrafficStyle;)V", "GetSetMyTrafficStyle_Lcom_amap_api_maps_model_MyTrafficStyle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetMyTrafficStyle (Com.Amap.Api.Maps.Model.MyTrafficStyle p0);
		/// <summary>
		/// Descriptor (ZII)V: a boolean, then two ints.
		/// </summary>
		[Register ("setNaviLabelEnable", "(ZII)V", "GetSetNaviLabelEnable_ZIIHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetNaviLabelEnable (bool p0, int p1, int p2);
		/// <summary>
		/// Set form of the camera-change listener; the Add and Remove forms are declared above.
		/// </summary>
		[Register ("setOnCameraChangeListener", "(Lcom/amap/api/maps/AMap$OnCameraChangeListener;)V", "GetSetOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnCameraChangeListener (Com.Amap.Api.Maps.AMap.IOnCameraChange p0);
		[Register ("setOnIndoorBuildingActiveListener", "(Lcom/amap/api/maps/AMap$OnIndoorBuildingActiveListener;)V", "GetSetOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnIndoorBuildingActiveListener (Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActive p0);
		[Register ("setOnInfoWindowClickListener", "(Lcom/amap/api/maps/AMap$OnInfoWindowClickListener;)V", "GetSetOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnInfoWindowClickListener (Com.Amap.Api.Maps.AMap.IOnInfoWindowClick p0);
		[Register ("setOnMapClickListener", "(Lcom/amap/api/maps/AMap$OnMapClickListener;)V", "GetSetOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnMapClickListener (Com.Amap.Api.Maps.AMap.IOnMapClick p0);
		[Register ("setOnMapLongClickListener", "(Lcom/amap/api/maps/AMap$OnMapLongClickListener;)V", "GetSetOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnMapLongClickListener (Com.Amap.Api.Maps.AMap.IOnMapLongClick p0);
		[Register ("setOnMapTouchListener", "(Lcom/amap/api/maps/AMap$OnMapTouchListener;)V", "GetSetOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnMapTouchListener (Com.Amap.Api.Maps.AMap.IOnMapTouch p0);
		/// <summary>
		/// The Java name is setOnMaploadedListener, with a lower-case l. The Register string must
		/// keep that spelling even though the listener type is AMap$OnMapLoadedListener.
		/// </summary>
		[Register ("setOnMaploadedListener", "(Lcom/amap/api/maps/AMap$OnMapLoadedListener;)V", "GetSetOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnMaploadedListener (Com.Amap.Api.Maps.AMap.IOnMapLoaded p0);
		[Register ("setOnMarkerClickListener", "(Lcom/amap/api/maps/AMap$OnMarkerClickListener;)V", "GetSetOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnMarkerClickListener (Com.Amap.Api.Maps.AMap.IOnMarkerClick p0);
		[Register ("setOnMarkerDragListener", "(Lcom/amap/api/maps/AMap$OnMarkerDragListener;)V", "GetSetOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnMarkerDragListener (Com.Amap.Api.Maps.AMap.IOnMarkerDrag p0);
		/// <summary>
		/// Only a Set form exists for IOnMultiPointClickListener; there is no Add or Remove.
		/// </summary>
		[Register ("setOnMultiPointClickListener", "(Lcom/amap/api/maps/AMap$OnMultiPointClickListener;)V", "GetSetOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnMultiPointClickListener (Com.Amap.Api.Maps.AMap.IOnMultiPointClickListener p0);
		[Register ("setOnMyLocationChangeListener", "(Lcom/amap/api/maps/AMap$OnMyLocationChangeListener;)V", "GetSetOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnMyLocationChangeListener (Com.Amap.Api.Maps.AMap.IOnMyLocationChange p0);
		[Register ("setOnPOIClickListener", "(Lcom/amap/api/maps/AMap$OnPOIClickListener;)V", "GetSetOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnPOIClickListener (Com.Amap.Api.Maps.AMap.IOnPOIClick p0);
		[Register ("setOnPolylineClickListener", "(Lcom/amap/api/maps/AMap$OnPolylineClickListener;)V", "GetSetOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetOnPolylineClickListener (Com.Amap.Api.Maps.AMap.IOnPolylineClick p0);
		/// <summary>
		/// One int in, bound to setRenderFps.
		/// </summary>
		[Register ("setRenderFps", "(I)V", "GetSetRenderFps_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetRenderFps (int p0);
		[Register ("setRoadArrowEnable", "(Z)V", "GetSetRoadArrowEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetRoadArrowEnable (bool p0);
		/// <summary>
		/// One boolean in, bound to setRunLowFrame.
		/// </summary>
		[Register ("setRunLowFrame", "(Z)V", "GetSetRunLowFrame_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetRunLowFrame (bool p0);
		/// <summary>
		/// Int argument bound to Java setVisibilityEx; the interface defines no named constants for
		/// it.
		/// </summary>
		[Register ("setVisibilityEx", "(I)V", "GetSetVisibilityEx_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetVisibilityEx (int p0);
		/// <summary>
		/// One boolean in, bound to setZOrderOnTop.
		/// </summary>
		[Register ("setZOrderOnTop", "(Z)V", "GetSetZOrderOnTop_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetZOrderOnTop (bool p0);
		/// <summary>
		/// One float in, descriptor (F)V.
		/// </summary>
		[Register ("setZoomScaleParam", "(F)V", "GetSetZoomScaleParam_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void SetZoomScaleParam (float p0);
		/// <summary>
		/// No-argument void call bound to stopAnimation.
		/// </summary>
		[Register ("stopAnimation", "()V", "GetStopAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, amap")]
		void StopAnimation ();
	}
}
