using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {
	/// <summary>
	/// Base interface for INavigateArrow and IPolygon; their members are added on top of these.
	/// </summary>
	[Register ("com/renlera/amap/mapcore/interfaces/IOverlay", "", "Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker")]
	public interface IOverlay : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Both accessors go to Java methods named for the mask layer; the binding adds no state of
		/// its own.
		/// </summary>
		bool AboveMaskLayer {
			[Register ("isAboveMaskLayer", "()Z", "GetIsAboveMaskLayerHandler:Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] get;
			[Register ("setAboveMaskLayer", "(Z)V", "GetSetAboveMaskLayer_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] set;
		}

		/// <summary>
		/// Read only; IOverlayImage and IMultiPointOverlay declare their own separate Id.
		/// </summary>
		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] get;
		}

		bool Visible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] get;
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] set;
		}

		/// <summary>
		/// A float, so ordering values may be fractional.
		/// </summary>
		float ZIndex {
			[Register ("getZIndex", "()F", "GetGetZIndexHandler:Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] get;
			[Register ("setZIndex", "(F)V", "GetSetZIndex_FHandler:Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IOverlay']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")]
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IOverlay']/method[@name='equalsRemote' and count(parameter)=1 and parameter[1][@type='com.renlera.amap.mapcore.interfaces.IOverlay']]"
		[Register ("equalsRemote", "(Lcom/renlera/amap/mapcore/interfaces/IOverlay;)Z", "GetEqualsRemote_Lcom_renlera_amap_mapcore_interfaces_IOverlay_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")]
		bool EqualsRemote (global::Com.Renlera.Amap.Mapcore.Interfaces.IOverlay p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IOverlay']/method[@name='hashCodeRemote' and count(parameter)=0]"
		[Register ("hashCodeRemote", "()I", "GetHashCodeRemoteHandler:Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")]
		int HashCodeRemote ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IOverlay']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "GetRemoveHandler:Com.Renlera.Amap.Mapcore.Interfaces.IOverlayInvoker, amap")]
		void Remove ();

	}
}
