using Android.Runtime;

namespace Com.Scwang.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']"
	[Register ("com/scwang/smart/refresh/layout/listener/OnMultiListener", "", "Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker")]
	public partial interface IOnMultiListener : IJavaObject, IOnRefreshLoadMoreListener, IOnLoadMoreListener, IOnRefreshListener, IOnStateChangedListener {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterFinish' and count(parameter)=2 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='boolean']]"
		[Register ("onFooterFinish", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;Z)V", "GetOnFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZHandler:Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnFooterFinish (Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter p0, bool p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterMoving' and count(parameter)=6 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='boolean'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("onFooterMoving", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;ZFIII)V", "GetOnFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIIIHandler:Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnFooterMoving (Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter p0, bool p1, float p2, int p3, int p4, int p5);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterReleased' and count(parameter)=3 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onFooterReleased", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;II)V", "GetOnFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_IIHandler:Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnFooterReleased (Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter p0, int p1, int p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterStartAnimator' and count(parameter)=3 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onFooterStartAnimator", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;II)V", "GetOnFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_IIHandler:Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnFooterStartAnimator (Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter p0, int p1, int p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderFinish' and count(parameter)=2 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='boolean']]"
		[Register ("onHeaderFinish", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;Z)V", "GetOnHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZHandler:Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnHeaderFinish (Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader p0, bool p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderMoving' and count(parameter)=6 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='boolean'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("onHeaderMoving", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;ZFIII)V", "GetOnHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIIIHandler:Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnHeaderMoving (Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader p0, bool p1, float p2, int p3, int p4, int p5);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderReleased' and count(parameter)=3 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onHeaderReleased", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)V", "GetOnHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler:Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnHeaderReleased (Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader p0, int p1, int p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderStartAnimator' and count(parameter)=3 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onHeaderStartAnimator", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)V", "GetOnHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler:Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnHeaderStartAnimator (Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader p0, int p1, int p2);
		
	}
}
