using Android.Runtime;

namespace Com.Scwang.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='DefaultRefreshInitializer']"
	[Register ("com/scwang/smart/refresh/layout/listener/DefaultRefreshInitializer", "", "Com.Scwang.Smart.Refresh.Layout.Listener.IDefaultRefreshInitializerInvoker")]
	public partial interface IDefaultRefreshInitializer : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='DefaultRefreshInitializer']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.scwang.smart.refresh.layout.api.RefreshLayout']]"
		[Register ("initialize", "(Landroid/content/Context;Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)V", "GetInitialize_Landroid_content_Context_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler:Com.Scwang.Smart.Refresh.Layout.Listener.IDefaultRefreshInitializerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void Initialize (Android.Content.Context p0, Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p1);
		
	}
}
