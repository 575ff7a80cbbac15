using System;
using Android.Runtime;

namespace Com.Amap.Api.Trace
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='TraceStatusListener']"
    [Register("com/amap/api/trace/TraceStatusListener", "", "Com.Amap.Api.Trace.ITraceStatusListenerInvoker")]
    public interface ITraceStatusListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='TraceStatusListener']/method[@name='onTraceStatus' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.amap.api.trace.TraceLocation&gt;'] and parameter[2][@type='java.util.List&lt;com.amap.api.maps.model.LatLng&gt;'] and parameter[3][@type='java.lang.String']]"
        [Register("onTraceStatus", "(Ljava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnTraceStatus_Ljava_util_List_Ljava_util_List_Ljava_lang_String_Handler:Com.Amap.Api.Trace.ITraceStatusListenerInvoker, amap")]
        void OnTraceStatus(System.Collections.Generic.IList<TraceLocation> p0, System.Collections.Generic.IList<Com.Amap.Api.Maps.Model.LatLng> p1, string p2);
    }
}
