using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='Inner_3dMap_locationManagerBase']"
    [Register("com/autonavi/amap/mapcore/Inner_3dMap_locationManagerBase", "", "Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker")]
    public interface IInner_3dMap_locationManagerBase : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='Inner_3dMap_locationManagerBase']/method[@name='destroy' and count(parameter)=0]"
        [Register("destroy", "()V", "GetDestroyHandler:Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, amap")]
        void Destroy();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='Inner_3dMap_locationManagerBase']/method[@name='getLastKnownLocation' and count(parameter)=0]"
        Inner_3dMap_location LastKnownLocation
        {
            // Only a getter is registered, so LastKnownLocation cannot be set from .NET. The
            // result type must match com/autonavi/amap/mapcore/Inner_3dMap_location as written in
            // the signature.
            [Register("getLastKnownLocation", "()Lcom/autonavi/amap/mapcore/Inner_3dMap_location;", "GetGetLastKnownLocationHandler:Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, amap")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='Inner_3dMap_locationManagerBase']/method[@name='setLocationListener' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.Inner_3dMap_locationListener']]"
        [Register("setLocationListener", "(Lcom/autonavi/amap/mapcore/Inner_3dMap_locationListener;)V", "GetSetLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_Handler:Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, amap")]
        void SetLocationListener(IInner_3dMap_locationListener p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='Inner_3dMap_locationManagerBase']/method[@name='setLocationOption' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.Inner_3dMap_locationOption']]"
        [Register("setLocationOption", "(Lcom/autonavi/amap/mapcore/Inner_3dMap_locationOption;)V", "GetSetLocationOption_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationOption_Handler:Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, amap")]
        void SetLocationOption(Inner_3dMap_locationOption p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='Inner_3dMap_locationManagerBase']/method[@name='startLocation' and count(parameter)=0]"
        [Register("startLocation", "()V", "GetStartLocationHandler:Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, amap")]
        void StartLocation();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='Inner_3dMap_locationManagerBase']/method[@name='stopLocation' and count(parameter)=0]"
        [Register("stopLocation", "()V", "GetStopLocationHandler:Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, amap")]
        void StopLocation();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='Inner_3dMap_locationManagerBase']/method[@name='unRegisterLocationListener' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.Inner_3dMap_locationListener']]"
        [Register("unRegisterLocationListener", "(Lcom/autonavi/amap/mapcore/Inner_3dMap_locationListener;)V", "GetUnRegisterLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_Handler:Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, amap")]
        void UnRegisterLocationListener(IInner_3dMap_locationListener p0);
    }
}
