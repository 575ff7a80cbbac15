/*
 * Binds the Java map configuration interface. It exposes an abroad flag and state, anchor
 * coordinates, map width and height, a zoom scale and zoom limits, and the SX, SY and SZ values.
 * Only AbroadEnable and AbroadState have setters; every other property is read-only. Each access
 * calls through IMapConfigInvoker into the Java object.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces
{
    /// <summary>
    /// Map configuration; most values are read-only snapshots fetched through JNI on each access.
    /// </summary>
    [Register("com/autonavi/amap/mapcore/interfaces/IMapConfig", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker")]
    public interface IMapConfig : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The getter uses the Java is prefix for a boolean ("()Z") while the setter uses set, as
        /// the two Register names show.
        /// </summary>
        bool AbroadEnable
        {
            [Register("isAbroadEnable", "()Z", "GetIsAbroadEnableHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
            [Register("setAbroadEnable", "(Z)V", "GetSetAbroadEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            set;
        }

        /// <summary>
        /// A raw Java int; the meaning of each value is set by the Java implementation, not by this
        /// binding.
        /// </summary>
        int AbroadState
        {
            [Register("getAbroadState", "()I", "GetGetAbroadStateHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
            [Register("setAbroadState", "(I)V", "GetSetAbroadState_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            set;
        }

        /// <summary>
        /// AnchorX and AnchorY are separate Java int reads, so reading both takes two JNI calls,
        /// and the two values need not come from the same moment.
        /// </summary>
        int AnchorX
        {
            [Register("getAnchorX", "()I", "GetGetAnchorXHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
        }

        int AnchorY
        {
            [Register("getAnchorY", "()I", "GetGetAnchorYHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
        }

        /// <summary>
        /// MapHeight and MapWidth are Java ints with no setter; the Java side supplies the size.
        /// </summary>
        int MapHeight
        {
            [Register("getMapHeight", "()I", "GetGetMapHeightHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
        }

        int MapWidth
        {
            [Register("getMapWidth", "()I", "GetGetMapWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
        }

        /// <summary>
        /// MapZoomScale is a read-only float, taken as it comes from Java.
        /// </summary>
        float MapZoomScale
        {
            [Register("getMapZoomScale", "()F", "GetGetMapZoomScaleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
        }

        /// <summary>
        /// MaxZoomLevel and MinZoomLevel are separate float reads, and the binding does not check
        /// that the minimum lies below the maximum.
        /// </summary>
        float MaxZoomLevel
        {
            [Register("getMaxZoomLevel", "()F", "GetGetMaxZoomLevelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
        }

        float MinZoomLevel
        {
            [Register("getMinZoomLevel", "()F", "GetGetMinZoomLevelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
        }

        /// <summary>
        /// SX and SY are Java doubles while SZ is a float; keep each type so the signatures still
        /// match.
        /// </summary>
        double SX
        {
            [Register("getSX", "()D", "GetGetSXHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
        }

        double SY
        {
            [Register("getSY", "()D", "GetGetSYHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
        }

        /// <summary>
        /// SZ is declared "()F", a float, so it comes back with less precision than the double SX
        /// and SY.
        /// </summary>
        float SZ
        {
            [Register("getSZ", "()F", "GetGetSZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapConfigInvoker, amap")]
            get;
        }
    }
}
