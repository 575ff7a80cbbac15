/*
 * Binds a Java interface to C# so that managed code can read an info window's placement values and
 * call three Java methods on it. The type-level Register names the Java type and the invoker class
 * that wraps a Java object handed to C# as this interface. Each member's Register gives the Java
 * method name, its JNI signature and the connector on that invoker, which supplies the JNI
 * callback when a managed class implements the interface. Java getX and isX getters become
 * read-only C# properties.
 */
namespace Com.Autonavi.Base.Amap.Api.Mapcore {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/api/mapcore/InfoWindowCalculate", "", "Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker")]
	public interface IInfoWindowCalculate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		global::Com.Autonavi.Amap.Mapcore.IPoint Anchor {
			// Each getter is bound by its Java name and JNI signature;
			// "()Lcom/autonavi/amap/mapcore/IPoint;" must match the Java method exactly or the
			// call fails at run time.
			[global::Android.Runtime.Register ("getAnchor", "()Lcom/autonavi/amap/mapcore/IPoint;", "GetGetAnchorHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		global::Com.Amap.Api.Maps.Model.BitmapDescriptor BitmapDescriptor {
			[global::Android.Runtime.Register ("getBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "GetGetBitmapDescriptorHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		/// <summary>
		/// GeoPosition returns an FPoint, while Anchor and ScreenPosition return IPoint. The JNI
		/// return types name different Java classes, so values from these properties are not
		/// interchangeable.
		/// </summary>
		global::Com.Autonavi.Base.Amap.Mapcore.FPoint GeoPosition {
			[global::Android.Runtime.Register ("getGeoPosition", "()Lcom/autonavi/base/amap/mapcore/FPoint;", "GetGetGeoPositionHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		int Height {
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		/// <summary>
		/// Two offset pairs are exposed, these and the Real variants below. SetInfoWindowOffset
		/// takes two ints, and the Java implementation decides which pair they affect, not this
		/// binding.
		/// </summary>
		int InfoWindowOffsetX {
			[global::Android.Runtime.Register ("getInfoWindowOffsetX", "()I", "GetGetInfoWindowOffsetXHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		int InfoWindowOffsetY {
			[global::Android.Runtime.Register ("getInfoWindowOffsetY", "()I", "GetGetInfoWindowOffsetYHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		/// <summary>
		/// Z is a Java boolean mapped to a C# bool. The is-prefixed Java getters bind to properties
		/// that keep the Is prefix, spelling included.
		/// </summary>
		bool IsContains {
			[global::Android.Runtime.Register ("isContains", "()Z", "GetIsContainsHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		bool IsDestory {
			[global::Android.Runtime.Register ("isDestory", "()Z", "GetIsDestoryHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		bool IsInfoWindowEnable {
			[global::Android.Runtime.Register ("isInfoWindowEnable", "()Z", "GetIsInfoWindowEnableHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		bool IsViewMode {
			[global::Android.Runtime.Register ("isViewMode", "()Z", "GetIsViewModeHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		int RealInfoWindowOffsetX {
			[global::Android.Runtime.Register ("getRealInfoWindowOffsetX", "()I", "GetGetRealInfoWindowOffsetXHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		int RealInfoWindowOffsetY {
			[global::Android.Runtime.Register ("getRealInfoWindowOffsetY", "()I", "GetGetRealInfoWindowOffsetYHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		/// <summary>
		/// RealPosition is typed as LatLng, while GeoPosition returns an FPoint. Go by the return
		/// type when converting between them.
		/// </summary>
		global::Com.Amap.Api.Maps.Model.LatLng RealPosition {
			[global::Android.Runtime.Register ("getRealPosition", "()Lcom/amap/api/maps/model/LatLng;", "GetGetRealPositionHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		global::Android.Graphics.Rect Rect {
			[global::Android.Runtime.Register ("getRect", "()Landroid/graphics/Rect;", "GetGetRectHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		global::Com.Autonavi.Amap.Mapcore.IPoint ScreenPosition {
			[global::Android.Runtime.Register ("getScreenPosition", "()Lcom/autonavi/amap/mapcore/IPoint;", "GetGetScreenPositionHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		int Width {
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
			get;
		}

		/// <summary>
		/// CheckInBounds is also declared on IOverlayDelegate with the same Java name and
		/// signature. A class implementing both interfaces can satisfy both with one public C#
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("checkInBounds", "()Z", "GetCheckInBoundsHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
		bool CheckInBounds ();

		/// <summary>
		/// (II)V takes two ints and returns nothing. The names p0 and p1 carry no meaning, so the
		/// argument order must follow the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("setInfoWindowOffset", "(II)V", "GetSetInfoWindowOffset_IIHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
		void SetInfoWindowOffset (int p0, int p1);

		[global::Android.Runtime.Register ("setInfoWindowShown", "(Z)V", "GetSetInfoWindowShown_ZHandler:Com.Autonavi.Base.Amap.Api.Mapcore.IInfoWindowCalculateInvoker, amap")]
		void SetInfoWindowShown (bool p0);
	}
}
