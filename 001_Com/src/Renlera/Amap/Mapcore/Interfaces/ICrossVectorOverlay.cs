using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces
{
    /// <summary>
    /// Unlike most overlays in this library, this one does not extend IOverlay, so code that
    /// handles IOverlay cannot reach it.
    /// </summary>
    [Register("com/renlera/amap/mapcore/interfaces/ICrossVectorOverlay", "", "Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker")]
    public interface ICrossVectorOverlay : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("remove", "()V", "GetRemoveHandler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, amap")]
        void Remove();

        [Register("setAttribute", "(Lcom/renlera/ae/gmap/gloverlay/AVectorCrossAttr;)V", "GetSetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_Handler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, amap")]
        void SetAttribute(Com.Renlera.AE.Gmap.Gloverlay.AVectorCrossAttr attribute);

        /// <summary>
        /// Takes a raw byte array and returns a Java int status; the binding copies the array
        /// across JNI on each call.
        /// </summary>
        [Register("setData", "([B)I", "GetSetData_arrayBHandler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, amap")]
        int SetData(byte[] data);

        /// <summary>
        /// The listener is held by the Java object, so the .NET peer stays reachable for as long as
        /// Java keeps it.
        /// </summary>
        [Register("setGenerateCrossImageListener", "(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V", "GetSetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, amap")]
        void SetGenerateCrossImageListener(Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener listener);

        [Register("setImageMode", "(Z)V", "GetSetImageMode_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, amap")]
        void SetImageMode(bool imageMode);
    }
}
