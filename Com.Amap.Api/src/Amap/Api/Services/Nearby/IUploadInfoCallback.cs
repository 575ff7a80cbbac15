using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Nearby
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.nearby']/interface[@name='UploadInfoCallback']"
    [Obsolete("This class is obsoleted in this android platform")]
    [Register("com/amap/api/services/nearby/UploadInfoCallback", "", "Com.Amap.Api.Services.Nearby.IUploadInfoCallbackInvoker")]
    public interface IUploadInfoCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/interface[@name='UploadInfoCallback']/method[@name='OnUploadInfoCallback' and count(parameter)=0]"
        [Register("OnUploadInfoCallback", "()Lcom/amap/api/services/nearby/UploadInfo;", "GetOnUploadInfoCallbackHandler:Com.Amap.Api.Services.Nearby.IUploadInfoCallbackInvoker, amap")]
        UploadInfo OnUploadInfoCallback();
    }
}
