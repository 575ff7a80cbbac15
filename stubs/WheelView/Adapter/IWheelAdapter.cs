// Stand-in for WheelView's adapter interface (com.contrarywind.adapter.WheelAdapter) that the binding names.
using Android.Runtime;

namespace Com.Contrarywind.Adapter {
	[Register ("com/contrarywind/adapter/WheelAdapter", DoNotGenerateAcw = true)]
	public interface IWheelAdapter : IJavaObject {
	}
}
