/*
 * Binds the Java tile overlay delegate interface on top of ITileOverlay. Unlike the other overlay
 * delegates, it does not extend IOverlay or IOverlayDelegate. Each method maps through Register to
 * a Java name, a JNI signature and a handler on ITileOverlayDelegateInvoker in the amap assembly.
 */
namespace Com.Autonavi.Base.Amap.Api.Mapcore.Overlays {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/api/mapcore/overlays/ITileOverlayDelegate", "", "Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.ITileOverlayDelegateInvoker")]
	public partial interface ITileOverlayDelegate : global::Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlay {

		/// <summary>
		/// All methods here return void; OnFling and Refresh take one Java boolean, "(Z)V".
		/// </summary>
		[global::Android.Runtime.Register ("drawTiles", "()V", "GetDrawTilesHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.ITileOverlayDelegateInvoker, amap")]
		void DrawTiles ();

		[global::Android.Runtime.Register ("onFling", "(Z)V", "GetOnFling_ZHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.ITileOverlayDelegateInvoker, amap")]
		void OnFling (bool p0);

		/// <summary>
		/// OnPause and OnResume share the no-argument "()V" signature and differ only by Java name.
		/// </summary>
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.ITileOverlayDelegateInvoker, amap")]
		void OnPause ();

		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.ITileOverlayDelegateInvoker, amap")]
		void OnResume ();

		[global::Android.Runtime.Register ("reLoadTexture", "()V", "GetReLoadTextureHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.ITileOverlayDelegateInvoker, amap")]
		void ReLoadTexture ();

		/// <summary>
		/// The handler's _Z suffix encodes the boolean parameter and must agree with "(Z)V".
		/// </summary>
		[global::Android.Runtime.Register ("refresh", "(Z)V", "GetRefresh_ZHandler:Com.Autonavi.Base.Amap.Api.Mapcore.Overlays.ITileOverlayDelegateInvoker, amap")]
		void Refresh (bool p0);
	}
}
