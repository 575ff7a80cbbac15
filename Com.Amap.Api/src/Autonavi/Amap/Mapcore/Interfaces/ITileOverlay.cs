using System;
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']"
	[Register ("com/autonavi/amap/mapcore/interfaces/ITileOverlay", "", "Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker")]
	public interface ITileOverlay : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// This is read-only, because only getId is registered. Assigning an id is not possible
		/// through this interface.
		/// </summary>
		string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, amap")]
			get;
		}

		/// <summary>
		/// This is bound to the isVisible and setVisible pair. The "is" prefix on the getter must
		/// be kept in the Register name.
		/// </summary>
		bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, amap")]
			set;
		}

		/// <summary>
		/// The z-index is a Java float. This binding imposes no ordering rule or range on it.
		/// </summary>
		float ZIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='getZIndex' and count(parameter)=0]"
			[Register ("getZIndex", "()F", "GetGetZIndexHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='setZIndex' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setZIndex", "(F)V", "GetSetZIndex_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, amap")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='clearTileCache' and count(parameter)=0]"
		[Register ("clearTileCache", "()V", "GetClearTileCacheHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, amap")]
		void ClearTileCache ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='destroy' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("destroy", "(Z)V", "GetDestroy_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, amap")]
		void Destroy (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='equalsRemote' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.interfaces.ITileOverlay']]"
		[Register ("equalsRemote", "(Lcom/autonavi/amap/mapcore/interfaces/ITileOverlay;)Z", "GetEqualsRemote_Lcom_autonavi_amap_mapcore_interfaces_ITileOverlay_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, amap")]
		bool EqualsRemote (global::Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlay p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='hashCodeRemote' and count(parameter)=0]"
		[Register ("hashCodeRemote", "()I", "GetHashCodeRemoteHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, amap")]
		int HashCodeRemote ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "GetRemoveHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, amap")]
		void Remove ();

	}
}
