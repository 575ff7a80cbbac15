using Android.Runtime;

namespace Com.Vallevio.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnStateChangedListener']"
	[Register ("com/vallevio/smart/refresh/layout/listener/OnStateChangedListener", "", "Com.Vallevio.Smart.Refresh.Layout.Listener.IOnStateChangedListenerInvoker")]
	public partial interface IOnStateChangedListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnStateChangedListener']/method[@name='onStateChanged' and count(parameter)=3 and parameter[1][@type='com.vallevio.smart.refresh.layout.api.RefreshLayout'] and parameter[2][@type='com.vallevio.smart.refresh.layout.constant.RefreshState'] and parameter[3][@type='com.vallevio.smart.refresh.layout.constant.RefreshState']]"
		[Register ("onStateChanged", "(Lcom/vallevio/smart/refresh/layout/api/RefreshLayout;Lcom/vallevio/smart/refresh/layout/constant/RefreshState;Lcom/vallevio/smart/refresh/layout/constant/RefreshState;)V", "GetOnStateChanged_Lcom_vallevio_smart_refresh_layout_api_RefreshLayout_Lcom_vallevio_smart_refresh_layout_constant_RefreshState_Lcom_vallevio_smart_refresh_layout_constant_RefreshState_Handler:Com.Vallevio.Smart.Refresh.Layout.Listener.IOnStateChangedListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnStateChanged (Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshLayout p0, Com.Vallevio.Smart.Refresh.Layout.Constant.RefreshState p1, Com.Vallevio.Smart.Refresh.Layout.Constant.RefreshState p2);
		
	}
}
