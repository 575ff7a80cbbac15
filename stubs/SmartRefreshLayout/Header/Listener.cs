// Stand-in for SmartRefreshLayout's com.vallevio.smart.refresh.header.listener.OnTwoLevelListener, which part 011 names and does not hold.
using Android.Runtime;

namespace Com.Vallevio.Smart.Refresh.Header.Listener {
	[Register ("com/vallevio/smart/refresh/header/listener/OnTwoLevelListener", DoNotGenerateAcw = true)]
	public interface IOnTwoLevelListener : IJavaObject {
	}
}
