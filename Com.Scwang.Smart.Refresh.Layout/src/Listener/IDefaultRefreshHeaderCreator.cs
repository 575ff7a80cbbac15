using Android.Runtime;

namespace Com.Scwang.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='DefaultRefreshHeaderCreator']"
	[Register ("com/scwang/smart/refresh/layout/listener/DefaultRefreshHeaderCreator", "", "Com.Scwang.Smart.Refresh.Layout.Listener.IDefaultRefreshHeaderCreatorInvoker")]
	public partial interface IDefaultRefreshHeaderCreator : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='DefaultRefreshHeaderCreator']/method[@name='createRefreshHeader' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.scwang.smart.refresh.layout.api.RefreshLayout']]"
		[Register ("createRefreshHeader", "(Landroid/content/Context;Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)Lcom/scwang/smart/refresh/layout/api/RefreshHeader;", "GetCreateRefreshHeader_Landroid_content_Context_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler:Com.Scwang.Smart.Refresh.Layout.Listener.IDefaultRefreshHeaderCreatorInvoker, SmartRefreshLayout.Layout.Kernel")]
		Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader CreateRefreshHeader (Android.Content.Context p0, Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p1);
		
	}
}
