using Android.Runtime;

namespace Com.Scwang.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='ScrollBoundaryDecider']"
	[Register ("com/scwang/smart/refresh/layout/listener/ScrollBoundaryDecider", "", "Com.Scwang.Smart.Refresh.Layout.Listener.IScrollBoundaryDeciderInvoker")]
	public partial interface IScrollBoundaryDecider : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='ScrollBoundaryDecider']/method[@name='canLoadMore' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("canLoadMore", "(Landroid/view/View;)Z", "GetCanLoadMore_Landroid_view_View_Handler:Com.Scwang.Smart.Refresh.Layout.Listener.IScrollBoundaryDeciderInvoker, SmartRefreshLayout.Layout.Kernel")]
		bool CanLoadMore (Android.Views.View p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='ScrollBoundaryDecider']/method[@name='canRefresh' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("canRefresh", "(Landroid/view/View;)Z", "GetCanRefresh_Landroid_view_View_Handler:Com.Scwang.Smart.Refresh.Layout.Listener.IScrollBoundaryDeciderInvoker, SmartRefreshLayout.Layout.Kernel")]
		bool CanRefresh (Android.Views.View p0);
		
	}
}
