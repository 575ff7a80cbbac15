// Stand-in for the AMap engine's own packages (com.autonavi.amap.mapcore, com.autonavi.ae.gmap, com.autonavi.base.*):
// the points, map state and engine, location, overlay and animation types that Com.Amap.Api names and does not hold.
using System;
using Android.Runtime;

namespace Com.Autonavi.AE.Gmap.Gloverlay {
	[Register ("com/autonavi/ae/gmap/gloverlay/AVectorCrossAttr", DoNotGenerateAcw = true)] public class AVectorCrossAttr : Java.Lang.Object {}
	[Register ("com/autonavi/ae/gmap/gloverlay/BaseRouteOverlay", DoNotGenerateAcw = true)] public class BaseRouteOverlay : Java.Lang.Object {}
	[Register ("com/autonavi/ae/gmap/gloverlay/GLRouteProperty", DoNotGenerateAcw = true)] public class GLRouteProperty : Java.Lang.Object {}
}

namespace Com.Autonavi.Amap.Mapcore {
	/// <summary>
	/// DPoint and IPoint declare no members here, while the SDK's classes carry x and y coordinates
	/// (double in DPoint, int in IPoint), so code that reads those fields does not build against
	/// this stub.
	/// </summary>
	[Register ("com/autonavi/amap/mapcore/DPoint", DoNotGenerateAcw = true)] public class DPoint : Java.Lang.Object {}
	[Register ("com/autonavi/amap/mapcore/IPoint", DoNotGenerateAcw = true)] public class IPoint : Java.Lang.Object {}
	[Register ("com/autonavi/amap/mapcore/Inner_3dMap_location", DoNotGenerateAcw = true)] public class Inner_3dMap_location : Java.Lang.Object {}
	[Register ("com/autonavi/amap/mapcore/Inner_3dMap_locationOption", DoNotGenerateAcw = true)] public class Inner_3dMap_locationOption : Java.Lang.Object {}
}

namespace Com.Autonavi.Amap.Mapcore.Animation {
	[Register ("com/autonavi/amap/mapcore/animation/GLAnimation", DoNotGenerateAcw = true)] public class GLAnimation : Java.Lang.Object {}
}

namespace Com.Autonavi.Base.AE.Gmap {
	[Register ("com/autonavi/base/ae/gmap/GLMapState", DoNotGenerateAcw = true)] public class GLMapState : Java.Lang.Object {}

	[Register ("com/autonavi/base/ae/gmap/GLMapEngine", DoNotGenerateAcw = true)]
	public class GLMapEngine : Java.Lang.Object {
		[Register ("com/autonavi/base/ae/gmap/GLMapEngine$InitParam", DoNotGenerateAcw = true)] public class InitParam : Java.Lang.Object {}
	}
}

namespace Com.Autonavi.Base.AE.Gmap.Glanimation {
	/// <summary>A map animation step; its Java subclasses are reached through Com.Amap.Api's AbstractAdglAnimationInvoker.</summary>
	[Register ("com/autonavi/base/ae/gmap/glanimation/AbstractAdglAnimation", DoNotGenerateAcw = true)]
	public abstract class AbstractAdglAnimation : Java.Lang.Object {
		protected AbstractAdglAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public abstract void DoAnimation (Java.Lang.Object p0);
	}
}

namespace Com.Autonavi.Base.Amap.Mapcore {
	[Register ("com/autonavi/base/amap/mapcore/FPoint", DoNotGenerateAcw = true)] public class FPoint : Java.Lang.Object {}
	[Register ("com/autonavi/base/amap/mapcore/LinkInfo", DoNotGenerateAcw = true)] public class LinkInfo : Java.Lang.Object {}
	[Register ("com/autonavi/base/amap/mapcore/MapConfig", DoNotGenerateAcw = true)] public class MapConfig : Java.Lang.Object {}

	/// <summary>A Java object backed by a native one; its Java subclasses are reached through Com.Amap.Api's NativeBaseInvoker.</summary>
	[Register ("com/autonavi/base/amap/mapcore/NativeBase", DoNotGenerateAcw = true)]
	public abstract class NativeBase : Java.Lang.Object {
		protected NativeBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected abstract void CreateNative ();
		protected abstract void FinalizeNative ();
	}
}
