using Android.Runtime;

namespace Com.Scwang.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnLoadMoreListener']"
	[Register ("com/scwang/smart/refresh/layout/listener/OnLoadMoreListener", "", "Com.Scwang.Smart.Refresh.Layout.Listener.IOnLoadMoreListenerInvoker")]
	public partial interface IOnLoadMoreListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnLoadMoreListener']/method[@name='onLoadMore' and count(parameter)=1 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshLayout']]"
		[Register ("onLoadMore", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)V", "GetOnLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler:Com.Scwang.Smart.Refresh.Layout.Listener.IOnLoadMoreListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnLoadMore (Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p0);
		
	}
}
