/*
 * Exposes the Java interface com.autonavi.amap.mapcore.interfaces.IOverlayImage, the overlay base
 * that IMarker extends. It carries a LatLng position, a rotation angle, visibility, z-index, an
 * anchor and an attached Java object. The anchor is written as a pair through SetAnchor and read
 * back one component at a time through AnchorU and AnchorV. Here Remove returns a Java boolean and
 * Destroy takes one, unlike the same names on IOverlay. Calls reach Java through handlers on
 * IOverlayImageInvoker.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	/// <summary>
	/// This interface extends only IJavaObject, so it shares no members with IOverlay even where
	/// the names match.
	/// </summary>
	[Register ("com/autonavi/amap/mapcore/interfaces/IOverlayImage", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker")]
	public interface IOverlayImage : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// AnchorU has no setAnchorU. Anchor values are written only through the two-argument
		/// SetAnchor method.
		/// </summary>
		float AnchorU {
			[Register ("getAnchorU", "()F", "GetGetAnchorUHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] get;
		}

		/// <summary>
		/// AnchorV is likewise read-only, with its write also going through SetAnchor.
		/// </summary>
		float AnchorV {
			[Register ("getAnchorV", "()F", "GetGetAnchorVHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] get;
		}

		/// <summary>
		/// Id is read-only, as on IOverlay, but it is resolved through IOverlayImageInvoker.
		/// </summary>
		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] get;
		}

		/// <summary>
		/// Object holds any Java object, so assigning it requires a Java.Lang.Object subclass. The
		/// getter returns the value typed only as Java.Lang.Object, so callers must convert it to
		/// recover a more specific type.
		/// </summary>
		global::Java.Lang.Object Object {
			[Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] get;
			[Register ("setObject", "(Ljava/lang/Object;)V", "GetSetObject_Ljava_lang_Object_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] set;
		}

		/// <summary>
		/// Position uses LatLng, while IMarker also exposes GeoPoint as an IPoint. The two are
		/// separate Java calls on the same object.
		/// </summary>
		global::Com.Amap.Api.Maps.Model.LatLng Position {
			[Register ("getPosition", "()Lcom/amap/api/maps/model/LatLng;", "GetGetPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] get;
			[Register ("setPosition", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] set;
		}

		/// <summary>
		/// RotateAngle is a float passed through unchanged, and the binding does not normalise the
		/// angle.
		/// </summary>
		float RotateAngle {
			[Register ("getRotateAngle", "()F", "GetGetRotateAngleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] get;
			[Register ("setRotateAngle", "(F)V", "GetSetRotateAngle_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] set;
		}

		/// <summary>
		/// Visible on this interface is independent of IOverlay.Visible, even though both use the
		/// isVisible and setVisible Java names.
		/// </summary>
		bool Visible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] get;
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] set;
		}

		/// <summary>
		/// ZIndex is a Java float in both directions.
		/// </summary>
		float ZIndex {
			[Register ("getZIndex", "()F", "GetGetZIndexHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] get;
			[Register ("setZIndex", "(F)V", "GetSetZIndex_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IOverlayImage']/method[@name='destroy' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("destroy", "(Z)V", "GetDestroy_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")]
		void Destroy (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IOverlayImage']/method[@name='equalsRemote' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.interfaces.IOverlayImage']]"
		[Register ("equalsRemote", "(Lcom/autonavi/amap/mapcore/interfaces/IOverlayImage;)Z", "GetEqualsRemote_Lcom_autonavi_amap_mapcore_interfaces_IOverlayImage_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")]
		bool EqualsRemote (global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImage p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IOverlayImage']/method[@name='hashCodeRemote' and count(parameter)=0]"
		[Register ("hashCodeRemote", "()I", "GetHashCodeRemoteHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")]
		int HashCodeRemote ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IOverlayImage']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()Z", "GetRemoveHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")]
		bool Remove ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IOverlayImage']/method[@name='setAnchor' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setAnchor", "(FF)V", "GetSetAnchor_FFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, amap")]
		void SetAnchor (float p0, float p1);

	}
}
