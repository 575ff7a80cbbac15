// Stand-in for SmartRefreshLayout's com.scwang.smart.refresh.layout.listener interfaces that the binding parts name and do not hold.
using Android.Runtime;

namespace Com.Scwang.Smart.Refresh.Layout.Listener {
	[Register ("com/scwang/smart/refresh/layout/listener/OnRefreshLoadMoreListener", DoNotGenerateAcw = true)]
	public interface IOnRefreshLoadMoreListener : IJavaObject {
	}
}
