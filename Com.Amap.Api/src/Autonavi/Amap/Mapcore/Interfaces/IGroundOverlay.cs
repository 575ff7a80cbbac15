/*
 * Binds the Java ground overlay interface so .NET code can read and set an image overlay's
 * bearing, position and transparency, read its bounds and size, and replace its image or
 * placement. Each accessor and method carries a Register attribute that names the Java method, its
 * JNI signature and a handler in IGroundOverlayInvoker. Calls go through that invoker to the Java
 * object. Size and bounds have no setters here and change only through the methods at the end of
 * the interface.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces
{
    /// <summary>
    /// Ground image overlay. Width and Height are read-only here and change only through
    /// SetDimensions.
    /// </summary>
    [Register("com/autonavi/amap/mapcore/interfaces/IGroundOverlay", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker")]
    public interface IGroundOverlay : IOverlay, IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Bearing crosses JNI as a Java float ("F"), and the binding applies no range check of its
        /// own, so any limit is left to the Java side.
        /// </summary>
        float Bearing
        {
            // The getter and setter are registered separately, each with its own handler name, and
            // each name in the third argument must match a handler in IGroundOverlayInvoker.
            [Register("getBearing", "()F", "GetGetBearingHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
            get;
            [Register("setBearing", "(F)V", "GetSetBearing_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
            set;
        }

        /// <summary>
        /// Bounds has no setter; use SetPositionFromBounds to place the image by its bounds.
        /// </summary>
        Com.Amap.Api.Maps.Model.LatLngBounds Bounds
        {
            [Register("getBounds", "()Lcom/amap/api/maps/model/LatLngBounds;", "GetGetBoundsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
            get;
        }

        /// <summary>
        /// Height is a Java float with only a getter; the two-argument SetDimensions overload is
        /// what changes it.
        /// </summary>
        float Height
        {
            [Register("getHeight", "()F", "GetGetHeightHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
            get;
        }

        /// <summary>
        /// Each get crosses JNI and returns a LatLng peer; assign the property to move the overlay.
        /// </summary>
        Com.Amap.Api.Maps.Model.LatLng Position
        {
            [Register("getPosition", "()Lcom/amap/api/maps/model/LatLng;", "GetGetPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
            get;
            [Register("setPosition", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
            set;
        }

        /// <summary>
        /// Transparency is a Java float passed through without clamping, so the accepted range is
        /// set by the Java side.
        /// </summary>
        float Transparency
        {
            [Register("getTransparency", "()F", "GetGetTransparencyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
            get;
            [Register("setTransparency", "(F)V", "GetSetTransparency_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
            set;
        }

        /// <summary>
        /// Like Height, Width has only a getter, and either SetDimensions overload changes it.
        /// </summary>
        float Width
        {
            [Register("getWidth", "()F", "GetGetWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
            get;
        }

        /// <summary>
        /// Two Java overloads share the name setDimensions; the one-argument form is told apart
        /// only by its signature "(F)V", so both Register entries must stay distinct.
        /// </summary>
        [Register("setDimensions", "(F)V", "GetSetDimensions_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
        void SetDimensions(float width);

        /// <summary>
        /// This overload maps to "(FF)V" and takes width and height together, in that order.
        /// </summary>
        [Register("setDimensions", "(FF)V", "GetSetDimensions_FFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
        void SetDimensions(float width, float height);

        /// <summary>
        /// Replaces the image with a BitmapDescriptor, passed across JNI as a Java object
        /// reference.
        /// </summary>
        [Register("setImage", "(Lcom/amap/api/maps/model/BitmapDescriptor;)V", "GetSetImage_Lcom_amap_api_maps_model_BitmapDescriptor_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
        void SetImage(Com.Amap.Api.Maps.Model.BitmapDescriptor image);

        /// <summary>
        /// Places the image from a LatLngBounds, passed as a Java object reference in a single JNI
        /// call.
        /// </summary>
        [Register("setPositionFromBounds", "(Lcom/amap/api/maps/model/LatLngBounds;)V", "GetSetPositionFromBounds_Lcom_amap_api_maps_model_LatLngBounds_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, amap")]
        void SetPositionFromBounds(Com.Amap.Api.Maps.Model.LatLngBounds bounds);
    }
}
