using Android.Runtime;

namespace Com.Scwang.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnRefreshListener']"
	[Register ("com/scwang/smart/refresh/layout/listener/OnRefreshListener", "", "Com.Scwang.Smart.Refresh.Layout.Listener.IOnRefreshListenerInvoker")]
	public partial interface IOnRefreshListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnRefreshListener']/method[@name='onRefresh' and count(parameter)=1 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshLayout']]"
		[Register ("onRefresh", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)V", "GetOnRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler:Com.Scwang.Smart.Refresh.Layout.Listener.IOnRefreshListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnRefresh (Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p0);
		
	}
}
