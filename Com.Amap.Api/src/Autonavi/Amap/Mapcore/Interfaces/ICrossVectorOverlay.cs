/*
 * Binds a Java interface for a cross-style vector overlay. Unlike the arc, circle and heat map
 * interfaces in this document, it does not extend IOverlay, so it declares its own Remove. Callers
 * supply raw bytes through SetData, style the overlay with an AVectorCrossAttr, switch image mode
 * and register a listener for generated cross images. ICrossVectorOverlayInvoker forwards each of
 * these calls.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces
{
    [Register("com/autonavi/amap/mapcore/interfaces/ICrossVectorOverlay", "", "Com.Autonavi.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker")]
    public interface ICrossVectorOverlay : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("remove", "()V", "GetRemoveHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, amap")]
        void Remove();

        [Register("setAttribute", "(Lcom/autonavi/ae/gmap/gloverlay/AVectorCrossAttr;)V", "GetSetAttribute_Lcom_autonavi_ae_gmap_gloverlay_AVectorCrossAttr_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, amap")]
        void SetAttribute(Com.Autonavi.AE.Gmap.Gloverlay.AVectorCrossAttr attribute);

        [Register("setData", "([B)I", "GetSetData_arrayBHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, amap")]
        int SetData(byte[] data);

        [Register("setGenerateCrossImageListener", "(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V", "GetSetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, amap")]
        void SetGenerateCrossImageListener(Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener listener);

        [Register("setImageMode", "(Z)V", "GetSetImageMode_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, amap")]
        void SetImageMode(bool imageMode);
    }
}
