using Android.Runtime;

namespace Com.Vallevio.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnLoadMoreListener']"
	[Register ("com/vallevio/smart/refresh/layout/listener/OnLoadMoreListener", "", "Com.Vallevio.Smart.Refresh.Layout.Listener.IOnLoadMoreListenerInvoker")]
	public partial interface IOnLoadMoreListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnLoadMoreListener']/method[@name='onLoadMore' and count(parameter)=1 and parameter[1][@type='com.vallevio.smart.refresh.layout.api.RefreshLayout']]"
		[Register ("onLoadMore", "(Lcom/vallevio/smart/refresh/layout/api/RefreshLayout;)V", "GetOnLoadMore_Lcom_vallevio_smart_refresh_layout_api_RefreshLayout_Handler:Com.Vallevio.Smart.Refresh.Layout.Listener.IOnLoadMoreListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnLoadMore (Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshLayout p0);
		
	}
}
