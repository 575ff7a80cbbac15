/*
 * Binds a Java heat map layer interface. The layer's configuration is read and replaced as one
 * HeatMapLayerOptions object, and GetHeatMapItem looks up the HeatMapItem for a given LatLng.
 * IHeatMapLayerInvoker routes these calls to the Java object.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces
{
    [Register("com/autonavi/amap/mapcore/interfaces/IHeatMapLayer", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IHeatMapLayerInvoker")]
    public interface IHeatMapLayer : IOverlay, IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        Com.Amap.Api.Maps.Model.HeatMapLayerOptions Options
        {
            [Register("getOptions", "()Lcom/amap/api/maps/model/HeatMapLayerOptions;", "GetGetOptionsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IHeatMapLayerInvoker, amap")]
            get;
            [Register("setOptions", "(Lcom/amap/api/maps/model/HeatMapLayerOptions;)V", "GetSetOptions_Lcom_amap_api_maps_model_HeatMapLayerOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IHeatMapLayerInvoker, amap")]
            set;
        }

        /// <summary>
        /// The signature returns a Java object reference, and this interface does not say what
        /// comes back for a point outside the layer's data.
        /// </summary>
        [Register("getHeatMapItem", "(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/HeatMapItem;", "GetGetHeatMapItem_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IHeatMapLayerInvoker, amap")]
        Com.Amap.Api.Maps.Model.HeatMapItem GetHeatMapItem(Com.Amap.Api.Maps.Model.LatLng point);
    }
}
