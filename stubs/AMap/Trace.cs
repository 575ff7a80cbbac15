// Stand-in for AMap's com.amap.api.trace.TraceLocation, which Com.Amap.Api names and does not hold.
using Android.Runtime;

namespace Com.Amap.Api.Trace {
	[Register ("com/amap/api/trace/TraceLocation", DoNotGenerateAcw = true)] public class TraceLocation : Java.Lang.Object {}
}
