/*
 * Binds a Java overlay interface with one read-only IsDrawFinish flag and three calls, one of
 * which, Draw, receives a MapConfig.
 */
namespace Com.Autonavi.Base.Amap.Api.Mapcore.Overlays {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/api/mapcore/overlays/IOverlayDelegate", "", "Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IOverlayDelegateInvoker")]
	public partial interface IOverlayDelegate : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay {
		bool IsDrawFinish {
			[global::Android.Runtime.Register ("isDrawFinish", "()Z", "GetIsDrawFinishHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IOverlayDelegateInvoker, amap")]
			get;
		}

		/// <summary>
		/// CalMapFPoint and CheckInBounds both have the signature ()Z and return a Java boolean.
		/// </summary>
		[global::Android.Runtime.Register ("calMapFPoint", "()Z", "GetCalMapFPointHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IOverlayDelegateInvoker, amap")]
		bool CalMapFPoint ();

		[global::Android.Runtime.Register ("checkInBounds", "()Z", "GetCheckInBoundsHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IOverlayDelegateInvoker, amap")]
		bool CheckInBounds ();

		/// <summary>
		/// Draw's JNI signature names com/autonavi/base/amap/mapcore/MapConfig. A C# implementer
		/// receives the bound MapConfig peer through the invoker's Draw handler.
		/// </summary>
		[global::Android.Runtime.Register ("draw", "(Lcom/autonavi/base/amap/mapcore/MapConfig;)V", "GetDraw_Lcom_autonavi_base_amap_mapcore_MapConfig_Handler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.IOverlayDelegateInvoker, amap")]
		void Draw (global::Com.Autonavi.Base.Amap.Mapcore.MapConfig p0);
	}
}
