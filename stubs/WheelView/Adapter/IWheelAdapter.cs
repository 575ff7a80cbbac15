// Stand-in for WheelView's adapter interface (com.quaretor.adapter.WheelAdapter) that the binding names.
using Android.Runtime;

namespace Com.Quaretor.Adapter {
	[Register ("com/quaretor/adapter/WheelAdapter", DoNotGenerateAcw = true)]
	public interface IWheelAdapter : IJavaObject {
	}
}
