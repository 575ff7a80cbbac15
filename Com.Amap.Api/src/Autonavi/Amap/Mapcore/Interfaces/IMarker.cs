/*
 * Exposes the Java interface com.autonavi.amap.mapcore.interfaces.IMarker to C#, so managed code
 * can read and change a map marker that lives on the Java side. Each property accessor and method
 * carries a Register attribute with three parts: the Java method name, its JNI signature, and a
 * connector naming a handler on IMarkerInvoker in the amap assembly. That connector is what turns
 * a managed call into a JNI call and lets Java reach a managed implementation. Because IMarker
 * extends IOverlayImage, it inherits position, rotation, visibility, z-index, anchor and removal
 * from there. The IMarkerAction property returns a second interface that carries further marker
 * settings.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	/// <summary>
	/// The second argument is empty because a type has no JNI signature of its own. The third
	/// argument names the invoker type used to wrap a Java object that implements this interface
	/// when that object is handed to managed code.
	/// </summary>
	[Register ("com/autonavi/amap/mapcore/interfaces/IMarker", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker")]
	public interface IMarker : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImage, global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Java's isDraggable/setDraggable pair is folded into one managed property. The signature
		/// ()Z returns a Java boolean, and (Z)V takes one and returns nothing, so each read and
		/// each write is a separate JNI call.
		/// </summary>
		bool Draggable {
			[Register ("isDraggable", "()Z", "GetIsDraggableHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] get;
			[Register ("setDraggable", "(Z)V", "GetSetDraggable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] set;
		}

		/// <summary>
		/// Flat follows the same is/set pattern as Draggable, with the same ()Z and (Z)V
		/// signatures.
		/// </summary>
		bool Flat {
			[Register ("isFlat", "()Z", "GetIsFlatHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] get;
			[Register ("setFlat", "(Z)V", "GetSetFlat_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] set;
		}

		/// <summary>
		/// GeoPoint uses the map-core IPoint type, while the inherited Position uses LatLng. The
		/// two are separate Java methods on the same marker object.
		/// </summary>
		global::Com.Autonavi.Amap.Mapcore.IPoint GeoPoint {
			[Register ("getGeoPoint", "()Lcom/autonavi/amap/mapcore/IPoint;", "GetGetGeoPointHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] get;
			[Register ("setGeoPoint", "(Lcom/autonavi/amap/mapcore/IPoint;)V", "GetSetGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] set;
		}

		/// <summary>
		/// This property is read-only because only getIMarkerAction is registered, so assigning it
		/// from C# does not compile. The result is wrapped as IMarkerAction, which declares the
		/// alpha, clickability, display-level and options calls.
		/// </summary>
		global::Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerAction IMarkerAction {
			[Register ("getIMarkerAction", "()Lcom/autonavi/amap/mapcore/interfaces/IMarkerAction;", "GetGetIMarkerActionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] get;
		}

		/// <summary>
		/// Both accessors use java.util.ArrayList on the Java side, while the managed type is
		/// IList&lt;BitmapDescriptor&gt;. A JNI signature carries no generic arguments, so the
		/// BitmapDescriptor element type exists only in the managed declaration.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> Icons {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarker']/method[@name='getIcons' and count(parameter)=0]"
			[Register ("getIcons", "()Ljava/util/ArrayList;", "GetGetIconsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")]
			get;
			// The setter's JNI signature names the concrete java.util.ArrayList rather than
			// java.util.List. The value that reaches Java therefore has to be that class, not some
			// other List implementation.
			[Register ("setIcons", "(Ljava/util/ArrayList;)V", "GetSetIcons_Ljava_util_ArrayList_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")]
			set;
		}

		/// <summary>
		/// IsInfoWindowShown is read-only. The info window is changed only through the
		/// ShowInfoWindow and HideInfoWindow methods.
		/// </summary>
		bool IsInfoWindowShown {
			[Register ("isInfoWindowShown", "()Z", "GetIsInfoWindowShownHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] get;
		}

		/// <summary>
		/// IsRemoved is read-only. Removal itself goes through the Remove method inherited from
		/// IOverlayImage, which returns a Java boolean.
		/// </summary>
		bool IsRemoved {
			[Register ("isRemoved", "()Z", "GetIsRemovedHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] get;
		}

		/// <summary>
		/// Period is a plain Java int, and the binding enforces no range on it, so any Int32 value,
		/// including zero or a negative one, passes through unchanged.
		/// </summary>
		int Period {
			[Register ("getPeriod", "()I", "GetGetPeriodHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] get;
			[Register ("setPeriod", "(I)V", "GetSetPeriod_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] set;
		}

		/// <summary>
		/// Perspective is another is/set boolean pair, with one JNI call per read or write.
		/// </summary>
		bool Perspective {
			[Register ("isPerspective", "()Z", "GetIsPerspectiveHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] get;
			[Register ("setPerspective", "(Z)V", "GetSetPerspective_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] set;
		}

		/// <summary>
		/// Java String maps to a C# string in both directions, and a null string crosses JNI as a
		/// null reference.
		/// </summary>
		string Snippet {
			[Register ("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] get;
			[Register ("setSnippet", "(Ljava/lang/String;)V", "GetSetSnippet_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] set;
		}

		/// <summary>
		/// Title has the same string marshalling as Snippet. IMarkerAction also declares separate
		/// SetTitle and SetSnippet methods, which are different Java methods on a different
		/// interface.
		/// </summary>
		string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] get;
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarker']/method[@name='hideInfoWindow' and count(parameter)=0]"
		[Register ("hideInfoWindow", "()V", "GetHideInfoWindowHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")]
		void HideInfoWindow ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarker']/method[@name='set2Top' and count(parameter)=0]"
		[Register ("set2Top", "()V", "GetSet2TopHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")]
		void Set2Top ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarker']/method[@name='setAnimation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.animation.Animation']]"
		[Register ("setAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")]
		void SetAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarker']/method[@name='setAnimationListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.animation.Animation.AnimationListener']]"
		[Register ("setAnimationListener", "(Lcom/amap/api/maps/model/animation/Animation$AnimationListener;)V", "GetSetAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")]
		void SetAnimationListener (global::Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarker']/method[@name='setBelowMaskLayer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBelowMaskLayer", "(Z)V", "GetSetBelowMaskLayer_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")]
		void SetBelowMaskLayer (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarker']/method[@name='setIcon' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.BitmapDescriptor']]"
		[Register ("setIcon", "(Lcom/amap/api/maps/model/BitmapDescriptor;)V", "GetSetIcon_Lcom_amap_api_maps_model_BitmapDescriptor_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")]
		void SetIcon (global::Com.Amap.Api.Maps.Model.BitmapDescriptor p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarker']/method[@name='setPositionByPixels' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPositionByPixels", "(II)V", "GetSetPositionByPixels_IIHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")]
		void SetPositionByPixels (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarker']/method[@name='showInfoWindow' and count(parameter)=0]"
		[Register ("showInfoWindow", "()V", "GetShowInfoWindowHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")]
		void ShowInfoWindow ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMarker']/method[@name='startAnimation' and count(parameter)=0]"
		[Register ("startAnimation", "()Z", "GetStartAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, amap")]
		bool StartAnimation ();

	}
}
