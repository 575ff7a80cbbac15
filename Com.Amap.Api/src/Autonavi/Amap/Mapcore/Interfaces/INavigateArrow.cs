/*
 * Exposes the Java interface com.autonavi.amap.mapcore.interfaces.INavigateArrow, an overlay
 * described by a list of LatLng points, two int colours, a float width and a 3D flag. It extends
 * IOverlay, so identity, visibility, z-index, mask-layer placement, removal and destruction are
 * inherited, and only the arrow's own state is declared here. The 3D flag is a method pair,
 * Is3DModel and Set3DModel, rather than a property.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	[Register ("com/autonavi/amap/mapcore/interfaces/INavigateArrow", "", "Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker")]
	public interface INavigateArrow : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay, global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Points crosses JNI as a raw java.util.List in both directions, so the LatLng element
		/// type is enforced only by the managed IList&lt;LatLng&gt; signature.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> Points {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='INavigateArrow']/method[@name='getPoints' and count(parameter)=0]"
			[Register ("getPoints", "()Ljava/util/List;", "GetGetPointsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='INavigateArrow']/method[@name='setPoints' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.amap.api.maps.model.LatLng&gt;']]"
			[Register ("setPoints", "(Ljava/util/List;)V", "GetSetPoints_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, amap")]
			set;
		}

		/// <summary>
		/// SideColor has no managed colour type, so whatever Int32 the caller passes reaches Java
		/// unchanged.
		/// </summary>
		int SideColor {
			[Register ("getSideColor", "()I", "GetGetSideColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, amap")] get;
			[Register ("setSideColor", "(I)V", "GetSetSideColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, amap")] set;
		}

		/// <summary>
		/// TopColor is marshalled the same way as SideColor, as a plain int with no checking.
		/// </summary>
		int TopColor {
			[Register ("getTopColor", "()I", "GetGetTopColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, amap")] get;
			[Register ("setTopColor", "(I)V", "GetSetTopColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, amap")] set;
		}

		/// <summary>
		/// Width is a float passed through as given. Zero or negative values are not rejected by
		/// the binding.
		/// </summary>
		float Width {
			[Register ("getWidth", "()F", "GetGetWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, amap")] get;
			[Register ("setWidth", "(F)V", "GetSetWidth_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, amap")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='INavigateArrow']/method[@name='is3DModel' and count(parameter)=0]"
		[Register ("is3DModel", "()Z", "GetIs3DModelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, amap")]
		bool Is3DModel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='INavigateArrow']/method[@name='set3DModel' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("set3DModel", "(Z)V", "GetSet3DModel_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, amap")]
		void Set3DModel (bool p0);

	}
}
