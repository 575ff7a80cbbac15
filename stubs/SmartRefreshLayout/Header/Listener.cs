// Stand-in for SmartRefreshLayout's com.scwang.smart.refresh.header.listener.OnTwoLevelListener, which Com.Scwang.Smart.Refresh.Header names and does not hold.
using Android.Runtime;

namespace Com.Scwang.Smart.Refresh.Header.Listener {
	[Register ("com/scwang/smart/refresh/header/listener/OnTwoLevelListener", DoNotGenerateAcw = true)]
	public interface IOnTwoLevelListener : IJavaObject {
	}
}
