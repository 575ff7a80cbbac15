using Android.Runtime;

namespace Com.Vallevio.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='DefaultRefreshHeaderCreator']"
	[Register ("com/vallevio/smart/refresh/layout/listener/DefaultRefreshHeaderCreator", "", "Com.Vallevio.Smart.Refresh.Layout.Listener.IDefaultRefreshHeaderCreatorInvoker")]
	public partial interface IDefaultRefreshHeaderCreator : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='DefaultRefreshHeaderCreator']/method[@name='createRefreshHeader' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.vallevio.smart.refresh.layout.api.RefreshLayout']]"
		[Register ("createRefreshHeader", "(Landroid/content/Context;Lcom/vallevio/smart/refresh/layout/api/RefreshLayout;)Lcom/vallevio/smart/refresh/layout/api/RefreshHeader;", "GetCreateRefreshHeader_Landroid_content_Context_Lcom_vallevio_smart_refresh_layout_api_RefreshLayout_Handler:Com.Vallevio.Smart.Refresh.Layout.Listener.IDefaultRefreshHeaderCreatorInvoker, SmartRefreshLayout.Layout.Kernel")]
		Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshHeader CreateRefreshHeader (Android.Content.Context p0, Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshLayout p1);
		
	}
}
