using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='Inner_3dMap_locationListener']"
    [Register("com/autonavi/amap/mapcore/Inner_3dMap_locationListener", "", "Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListenerInvoker")]
    public interface IInner_3dMap_locationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='Inner_3dMap_locationListener']/method[@name='onLocationChanged' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.Inner_3dMap_location']]"
        [Register("onLocationChanged", "(Lcom/autonavi/amap/mapcore/Inner_3dMap_location;)V", "GetOnLocationChanged_Lcom_autonavi_amap_mapcore_Inner_3dMap_location_Handler:Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListenerInvoker, amap")]
        void OnLocationChanged(Inner_3dMap_location p0);
    }
}
