using Android.Runtime;
using Com.Amap.Api.Maps;

namespace Com.Autonavi.Amap.Api.Mapcore
{
    /// <summary>
    /// The IGLMapEngine interface
    /// </summary>
    [Register("com/autonavi/amap/api/mapcore/IGLMapEngine", "", "Com.Autonavi.Amap.Api.Mapcore.IGLMapEngineInvoker")]
    public interface IGLMapEngine : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapEngine']/method[@name='addGroupAnimation' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='com.amap.api.maps.AMap.CancelableCallback']]"
        [Register("addGroupAnimation", "(IIFIIIILcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAddGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_Handler:Com.Autonavi.Amap.Api.Mapcore.IGLMapEngineInvoker, amap")]
        void AddGroupAnimation(int p0, int p1, float p2, int p3, int p4, int p5, int p6, global::Com.Amap.Api.Maps.AMap.ICancelableCallback p7);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapEngine']/method[@name='getNewMapState' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getNewMapState", "(I)Lcom/autonavi/amap/api/mapcore/IGLMapState;", "GetGetNewMapState_IHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapEngineInvoker, amap")]
        IGLMapState GetNewMapState(int p0);
    }
}
