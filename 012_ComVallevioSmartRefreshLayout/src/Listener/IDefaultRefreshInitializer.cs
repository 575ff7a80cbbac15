using Android.Runtime;

namespace Com.Vallevio.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='DefaultRefreshInitializer']"
	[Register ("com/vallevio/smart/refresh/layout/listener/DefaultRefreshInitializer", "", "Com.Vallevio.Smart.Refresh.Layout.Listener.IDefaultRefreshInitializerInvoker")]
	public partial interface IDefaultRefreshInitializer : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='DefaultRefreshInitializer']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.vallevio.smart.refresh.layout.api.RefreshLayout']]"
		[Register ("initialize", "(Landroid/content/Context;Lcom/vallevio/smart/refresh/layout/api/RefreshLayout;)V", "GetInitialize_Landroid_content_Context_Lcom_vallevio_smart_refresh_layout_api_RefreshLayout_Handler:Com.Vallevio.Smart.Refresh.Layout.Listener.IDefaultRefreshInitializerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void Initialize (Android.Content.Context p0, Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshLayout p1);
		
	}
}
