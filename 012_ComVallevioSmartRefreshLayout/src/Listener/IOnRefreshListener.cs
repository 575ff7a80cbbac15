using Android.Runtime;

namespace Com.Vallevio.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnRefreshListener']"
	[Register ("com/vallevio/smart/refresh/layout/listener/OnRefreshListener", "", "Com.Vallevio.Smart.Refresh.Layout.Listener.IOnRefreshListenerInvoker")]
	public partial interface IOnRefreshListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnRefreshListener']/method[@name='onRefresh' and count(parameter)=1 and parameter[1][@type='com.vallevio.smart.refresh.layout.api.RefreshLayout']]"
		[Register ("onRefresh", "(Lcom/vallevio/smart/refresh/layout/api/RefreshLayout;)V", "GetOnRefresh_Lcom_vallevio_smart_refresh_layout_api_RefreshLayout_Handler:Com.Vallevio.Smart.Refresh.Layout.Listener.IOnRefreshListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnRefresh (Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshLayout p0);
		
	}
}
