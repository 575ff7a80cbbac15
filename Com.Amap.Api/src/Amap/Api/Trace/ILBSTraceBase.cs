using System;
using Android.Runtime;

namespace Com.Amap.Api.Trace
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='LBSTraceBase']"
    [Register("com/amap/api/trace/LBSTraceBase", "", "Com.Amap.Api.Trace.ILBSTraceBaseInvoker")]
    public interface ILBSTraceBase : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='LBSTraceBase']/method[@name='destroy' and count(parameter)=0]"
        [Register("destroy", "()V", "GetDestroyHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, amap")]
        void Destroy();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='LBSTraceBase']/method[@name='queryProcessedTrace' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;com.amap.api.trace.TraceLocation&gt;'] and parameter[3][@type='int'] and parameter[4][@type='com.amap.api.trace.TraceListener']]"
        [Register("queryProcessedTrace", "(ILjava/util/List;ILcom/amap/api/trace/TraceListener;)V", "GetQueryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_Handler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, amap")]
        void QueryProcessedTrace(int p0, System.Collections.Generic.IList<TraceLocation> p1, int p2, ITraceListener p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='LBSTraceBase']/method[@name='setLocationInterval' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("setLocationInterval", "(J)V", "GetSetLocationInterval_JHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, amap")]
        void SetLocationInterval(long p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='LBSTraceBase']/method[@name='setTraceStatusInterval' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setTraceStatusInterval", "(I)V", "GetSetTraceStatusInterval_IHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, amap")]
        void SetTraceStatusInterval(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='LBSTraceBase']/method[@name='startTrace' and count(parameter)=1 and parameter[1][@type='com.amap.api.trace.TraceStatusListener']]"
        [Register("startTrace", "(Lcom/amap/api/trace/TraceStatusListener;)V", "GetStartTrace_Lcom_amap_api_trace_TraceStatusListener_Handler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, amap")]
        void StartTrace(ITraceStatusListener p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='LBSTraceBase']/method[@name='stopTrace' and count(parameter)=0]"
        [Register("stopTrace", "()V", "GetStopTraceHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, amap")]
        void StopTrace();
    }
}
