using Android.Runtime;

namespace Com.Scwang.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnStateChangedListener']"
	[Register ("com/scwang/smart/refresh/layout/listener/OnStateChangedListener", "", "Com.Scwang.Smart.Refresh.Layout.Listener.IOnStateChangedListenerInvoker")]
	public partial interface IOnStateChangedListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnStateChangedListener']/method[@name='onStateChanged' and count(parameter)=3 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshLayout'] and parameter[2][@type='com.scwang.smart.refresh.layout.constant.RefreshState'] and parameter[3][@type='com.scwang.smart.refresh.layout.constant.RefreshState']]"
		[Register ("onStateChanged", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;Lcom/scwang/smart/refresh/layout/constant/RefreshState;Lcom/scwang/smart/refresh/layout/constant/RefreshState;)V", "GetOnStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Handler:Com.Scwang.Smart.Refresh.Layout.Listener.IOnStateChangedListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnStateChanged (Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p0, Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState p1, Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState p2);
		
	}
}
