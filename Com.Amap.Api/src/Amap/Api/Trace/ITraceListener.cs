using System;
using Android.Runtime;

namespace Com.Amap.Api.Trace
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='TraceListener']"
    [Register("com/amap/api/trace/TraceListener", "", "Com.Amap.Api.Trace.ITraceListenerInvoker")]
    public interface ITraceListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='TraceListener']/method[@name='onFinished' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;com.amap.api.maps.model.LatLng&gt;'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("onFinished", "(ILjava/util/List;II)V", "GetOnFinished_ILjava_util_List_IIHandler:Com.Amap.Api.Trace.ITraceListenerInvoker, amap")]
        void OnFinished(int p0, System.Collections.Generic.IList<Com.Amap.Api.Maps.Model.LatLng> p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='TraceListener']/method[@name='onRequestFailed' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register("onRequestFailed", "(ILjava/lang/String;)V", "GetOnRequestFailed_ILjava_lang_String_Handler:Com.Amap.Api.Trace.ITraceListenerInvoker, amap")]
        void OnRequestFailed(int p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='TraceListener']/method[@name='onTraceProcessing' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;com.amap.api.maps.model.LatLng&gt;']]"
        [Register("onTraceProcessing", "(IILjava/util/List;)V", "GetOnTraceProcessing_IILjava_util_List_Handler:Com.Amap.Api.Trace.ITraceListenerInvoker, amap")]
        void OnTraceProcessing(int p0, int p1, System.Collections.Generic.IList<Com.Amap.Api.Maps.Model.LatLng> p2);
    }
}
