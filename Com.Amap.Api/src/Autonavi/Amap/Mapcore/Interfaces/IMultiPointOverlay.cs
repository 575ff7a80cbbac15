/*
 * Exposes the Java interface com.autonavi.amap.mapcore.interfaces.IMultiPointOverlay, an overlay
 * that holds MultiPointItem entries and is driven through methods rather than settable properties.
 * Items are added one at a time, or as a java.util.List whose element type exists only in the
 * managed IList<MultiPointItem>. OnClick takes a map-core IPoint and returns a MultiPointItem.
 * Remove and Destroy each take a Java boolean, and SetAnchor and SetVisible write state that this
 * interface offers no way to read back. Every member routes through a handler on
 * IMultiPointOverlayInvoker named in its Register attribute.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	/// <summary>
	/// This interface does not extend IOverlay or IOverlayImage. Its Id, visibility and anchor
	/// members are its own declarations, and an instance cannot be used where either of those
	/// interfaces is expected.
	/// </summary>
	[Register ("com/autonavi/amap/mapcore/interfaces/IMultiPointOverlay", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker")]
	public interface IMultiPointOverlay : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Id is the only property here. Visibility and anchor are write-only through SetVisible
		/// and SetAnchor.
		/// </summary>
		string Id {
			// This getter has the same getId name and ()Ljava/lang/String; signature as IOverlay
			// and IOverlayImage. Its connector points at IMultiPointOverlayInvoker, so the call is
			// resolved through this interface's own handler.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, amap")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMultiPointOverlay']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.MultiPointItem']]"
		[Register ("addItem", "(Lcom/amap/api/maps/model/MultiPointItem;)V", "GetAddItem_Lcom_amap_api_maps_model_MultiPointItem_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, amap")]
		void AddItem (global::Com.Amap.Api.Maps.Model.MultiPointItem p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMultiPointOverlay']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.amap.api.maps.model.MultiPointItem&gt;']]"
		[Register ("addItems", "(Ljava/util/List;)V", "GetAddItems_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, amap")]
		void AddItems (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.MultiPointItem> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMultiPointOverlay']/method[@name='destroy' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("destroy", "(Z)V", "GetDestroy_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, amap")]
		void Destroy (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMultiPointOverlay']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.IPoint']]"
		[Register ("onClick", "(Lcom/autonavi/amap/mapcore/IPoint;)Lcom/amap/api/maps/model/MultiPointItem;", "GetOnClick_Lcom_autonavi_amap_mapcore_IPoint_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, amap")]
		global::Com.Amap.Api.Maps.Model.MultiPointItem OnClick (global::Com.Autonavi.Amap.Mapcore.IPoint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMultiPointOverlay']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("remove", "(Z)V", "GetRemove_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, amap")]
		void Remove (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMultiPointOverlay']/method[@name='setAnchor' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setAnchor", "(FF)V", "GetSetAnchor_FFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, amap")]
		void SetAnchor (float p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IMultiPointOverlay']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, amap")]
		void SetVisible (bool p0);

	}
}
