/*
 * Exposes the Java interface com.autonavi.amap.mapcore.interfaces.IOverlay, the base that
 * INavigateArrow and IPolygon extend. It provides an id, visibility, z-index, mask-layer
 * placement, and the remove, destroy, remote-equality and remote-hash calls. Members route through
 * handlers on IOverlayInvoker named in their Register attributes.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	/// <summary>
	/// IOverlay and IOverlayImage are separate interfaces with several same-named members. Their
	/// Remove ()V versus ()Z and Destroy ()V versus (Z)V signatures differ, so a marker and a
	/// polygon cannot be handled through one of them.
	/// </summary>
	[Register ("com/autonavi/amap/mapcore/interfaces/IOverlay", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker")]
	public interface IOverlay : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// AboveMaskLayer is read-write here, whereas IMarker offers only the write-only
		/// SetBelowMaskLayer method.
		/// </summary>
		bool AboveMaskLayer {
			[Register ("isAboveMaskLayer", "()Z", "GetIsAboveMaskLayerHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] get;
			[Register ("setAboveMaskLayer", "(Z)V", "GetSetAboveMaskLayer_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] set;
		}

		/// <summary>
		/// Id is read-only because no setId is registered.
		/// </summary>
		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] get;
		}

		/// <summary>
		/// Visible folds Java's isVisible and setVisible into one property, with one JNI call per
		/// access.
		/// </summary>
		bool Visible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] get;
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] set;
		}

		/// <summary>
		/// ZIndex is a Java float in both directions.
		/// </summary>
		float ZIndex {
			[Register ("getZIndex", "()F", "GetGetZIndexHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] get;
			[Register ("setZIndex", "(F)V", "GetSetZIndex_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IOverlay']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")]
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IOverlay']/method[@name='equalsRemote' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.interfaces.IOverlay']]"
		[Register ("equalsRemote", "(Lcom/autonavi/amap/mapcore/interfaces/IOverlay;)Z", "GetEqualsRemote_Lcom_autonavi_amap_mapcore_interfaces_IOverlay_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")]
		bool EqualsRemote (global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IOverlay']/method[@name='hashCodeRemote' and count(parameter)=0]"
		[Register ("hashCodeRemote", "()I", "GetHashCodeRemoteHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")]
		int HashCodeRemote ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IOverlay']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "GetRemoveHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")]
		void Remove ();

	}
}
