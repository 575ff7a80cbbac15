using Android.Runtime;

namespace Com.Scwang.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='CoordinatorLayoutListener']"
	[Register ("com/scwang/smart/refresh/layout/listener/CoordinatorLayoutListener", "", "Com.Scwang.Smart.Refresh.Layout.Listener.ICoordinatorLayoutListenerInvoker")]
	public partial interface ICoordinatorLayoutListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='CoordinatorLayoutListener']/method[@name='onCoordinatorUpdate' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("onCoordinatorUpdate", "(ZZ)V", "GetOnCoordinatorUpdate_ZZHandler:Com.Scwang.Smart.Refresh.Layout.Listener.ICoordinatorLayoutListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnCoordinatorUpdate (bool p0, bool p1);
		
	}
}
