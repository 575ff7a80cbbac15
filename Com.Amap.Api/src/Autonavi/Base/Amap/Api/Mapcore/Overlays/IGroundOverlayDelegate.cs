/*
 * Extends the overlay delegate binding with two extra Java calls. It inherits every member of
 * IGroundOverlay, IOverlay and IOverlayDelegate.
 */
namespace Com.Autonavi.Base.Amap.Api.Mapcore.Overlays {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/api/mapcore/overlays/IGroundOverlayDelegate", "", "Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IGroundOverlayDelegateInvoker")]
	public partial interface IGroundOverlayDelegate : global::Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlay, global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay, global::Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IOverlayDelegate {

		[global::Android.Runtime.Register ("reLoadTexture", "()V", "GetReLoadTextureHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IGroundOverlayDelegateInvoker, amap")]
		void ReLoadTexture ();

		/// <summary>
		/// (FF)V passes two Java floats in order and returns nothing, so the caller gets no result
		/// back.
		/// </summary>
		[global::Android.Runtime.Register ("setAnchor", "(FF)V", "GetSetAnchor_FFHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IGroundOverlayDelegateInvoker, amap")]
		void SetAnchor (float p0, float p1);
	}
}
