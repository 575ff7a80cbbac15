// Stand-in for SmartRefreshLayout's com.vallevio.smart.refresh.layout.listener interfaces that the binding parts name and do not hold.
using Android.Runtime;

namespace Com.Vallevio.Smart.Refresh.Layout.Listener {
	[Register ("com/vallevio/smart/refresh/layout/listener/OnRefreshLoadMoreListener", DoNotGenerateAcw = true)]
	public interface IOnRefreshLoadMoreListener : IJavaObject {
	}
}
