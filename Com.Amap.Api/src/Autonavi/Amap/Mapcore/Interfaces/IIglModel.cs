/*
 * Binds a Java model interface so .NET code can place, rotate, label, show or hide, animate,
 * destroy and remove a model on the map. Properties read and write through JNI on each access.
 * Methods forward to the Java object through IIglModelInvoker, and each accessor and method
 * carries its own Register entry. The animation methods and the info window call are void or bool
 * calls with no other result data.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces
{
    /// <summary>
    /// The Java path ends in IglModel while the .NET name is IIglModel; the Register string must
    /// keep the Java name exactly, or runtime lookup fails.
    /// </summary>
    [Register("com/autonavi/amap/mapcore/interfaces/IglModel", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker")]
    public interface IIglModel : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Id is read-only, and each read converts a Java String into a .NET string.
        /// </summary>
        string Id
        {
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            get;
        }

        /// <summary>
        /// Holds an arbitrary Java object alongside the model; a .NET value stored here has to be a
        /// Java.Lang.Object peer.
        /// </summary>
        Java.Lang.Object Object
        {
            [Register("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            get;
            [Register("setObject", "(Ljava/lang/Object;)V", "GetSetObject_Ljava_lang_Object_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            set;
        }

        /// <summary>
        /// Each get builds a LatLng peer across JNI; assign the property to move the model.
        /// </summary>
        Com.Amap.Api.Maps.Model.LatLng Position
        {
            [Register("getPosition", "()Lcom/amap/api/maps/model/LatLng;", "GetGetPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            get;
            [Register("setPosition", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            set;
        }

        /// <summary>
        /// RotateAngle is a Java float passed through unchecked, so its units and range are set by
        /// the Java side.
        /// </summary>
        float RotateAngle
        {
            [Register("getRotateAngle", "()F", "GetGetRotateAngleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            get;
            [Register("setRotateAngle", "(F)V", "GetSetRotateAngle_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            set;
        }

        /// <summary>
        /// Snippet and Title are plain Java String properties, converted on each get and set.
        /// </summary>
        string Snippet
        {
            [Register("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            get;
            [Register("setSnippet", "(Ljava/lang/String;)V", "GetSetSnippet_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            set;
        }

        string Title
        {
            [Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            get;
            [Register("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            set;
        }

        /// <summary>
        /// The getter's Java name uses the is prefix ("isVisible") while the setter uses set, and
        /// both must stay as registered.
        /// </summary>
        bool Visible
        {
            [Register("isVisible", "()Z", "GetIsVisibleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            get;
            [Register("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
            set;
        }

        /// <summary>
        /// Destroy and Remove are separate Java calls; Remove reports success as a bool while
        /// Destroy returns nothing.
        /// </summary>
        [Register("destroy", "()V", "GetDestroyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
        void Destroy();

        /// <summary>
        /// Unlike ICrossVectorOverlay.Remove, which returns void, this one is registered as "()Z"
        /// and hands back a bool.
        /// </summary>
        [Register("remove", "()Z", "GetRemoveHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
        bool Remove();

        /// <summary>
        /// Passes the animation to the Java model; starting it is a separate call to
        /// StartAnimation.
        /// </summary>
        [Register("setAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
        void SetAnimation(Com.Amap.Api.Maps.Model.Animation.Animation animation);

        /// <summary>
        /// IPoint is a type of this library and is distinct from the LatLng used by Position.
        /// </summary>
        [Register("setGeoPoint", "(Lcom/autonavi/amap/mapcore/IPoint;)V", "GetSetGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
        void SetGeoPoint(IPoint geoPoint);

        /// <summary>
        /// Takes a Java int length, and this binding checks no bounds on it.
        /// </summary>
        [Register("setModelFixedLength", "(I)V", "GetSetModelFixedLength_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
        void SetModelFixedLength(int length);

        /// <summary>
        /// Takes a float zoom limit and passes it to Java unchecked.
        /// </summary>
        [Register("setZoomLimit", "(F)V", "GetSetZoomLimit_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
        void SetZoomLimit(float zoomLimit);

        /// <summary>
        /// Shows the info window through a void Java call that takes no arguments.
        /// </summary>
        [Register("showInfoWindow", "()V", "GetShowInfoWindowHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
        void ShowInfoWindow();

        /// <summary>
        /// Returns a Java boolean, unlike IInfoWindowManager.StartAnimation, which returns void;
        /// the two registrations differ only in their signatures.
        /// </summary>
        [Register("startAnimation", "()Z", "GetStartAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, amap")]
        bool StartAnimation();
    }
}
