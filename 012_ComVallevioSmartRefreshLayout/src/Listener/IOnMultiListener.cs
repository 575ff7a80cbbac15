using Android.Runtime;

namespace Com.Vallevio.Smart.Refresh.Layout.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnMultiListener']"
	[Register ("com/vallevio/smart/refresh/layout/listener/OnMultiListener", "", "Com.Vallevio.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker")]
	public partial interface IOnMultiListener : IJavaObject, IOnRefreshLoadMoreListener, IOnLoadMoreListener, IOnRefreshListener, IOnStateChangedListener {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterFinish' and count(parameter)=2 and parameter[1][@type='com.vallevio.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='boolean']]"
		[Register ("onFooterFinish", "(Lcom/vallevio/smart/refresh/layout/api/RefreshFooter;Z)V", "GetOnFooterFinish_Lcom_vallevio_smart_refresh_layout_api_RefreshFooter_ZHandler:Com.Vallevio.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnFooterFinish (Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshFooter p0, bool p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterMoving' and count(parameter)=6 and parameter[1][@type='com.vallevio.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='boolean'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("onFooterMoving", "(Lcom/vallevio/smart/refresh/layout/api/RefreshFooter;ZFIII)V", "GetOnFooterMoving_Lcom_vallevio_smart_refresh_layout_api_RefreshFooter_ZFIIIHandler:Com.Vallevio.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnFooterMoving (Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshFooter p0, bool p1, float p2, int p3, int p4, int p5);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterReleased' and count(parameter)=3 and parameter[1][@type='com.vallevio.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onFooterReleased", "(Lcom/vallevio/smart/refresh/layout/api/RefreshFooter;II)V", "GetOnFooterReleased_Lcom_vallevio_smart_refresh_layout_api_RefreshFooter_IIHandler:Com.Vallevio.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnFooterReleased (Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshFooter p0, int p1, int p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterStartAnimator' and count(parameter)=3 and parameter[1][@type='com.vallevio.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onFooterStartAnimator", "(Lcom/vallevio/smart/refresh/layout/api/RefreshFooter;II)V", "GetOnFooterStartAnimator_Lcom_vallevio_smart_refresh_layout_api_RefreshFooter_IIHandler:Com.Vallevio.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnFooterStartAnimator (Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshFooter p0, int p1, int p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderFinish' and count(parameter)=2 and parameter[1][@type='com.vallevio.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='boolean']]"
		[Register ("onHeaderFinish", "(Lcom/vallevio/smart/refresh/layout/api/RefreshHeader;Z)V", "GetOnHeaderFinish_Lcom_vallevio_smart_refresh_layout_api_RefreshHeader_ZHandler:Com.Vallevio.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnHeaderFinish (Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshHeader p0, bool p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderMoving' and count(parameter)=6 and parameter[1][@type='com.vallevio.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='boolean'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("onHeaderMoving", "(Lcom/vallevio/smart/refresh/layout/api/RefreshHeader;ZFIII)V", "GetOnHeaderMoving_Lcom_vallevio_smart_refresh_layout_api_RefreshHeader_ZFIIIHandler:Com.Vallevio.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnHeaderMoving (Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshHeader p0, bool p1, float p2, int p3, int p4, int p5);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderReleased' and count(parameter)=3 and parameter[1][@type='com.vallevio.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onHeaderReleased", "(Lcom/vallevio/smart/refresh/layout/api/RefreshHeader;II)V", "GetOnHeaderReleased_Lcom_vallevio_smart_refresh_layout_api_RefreshHeader_IIHandler:Com.Vallevio.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnHeaderReleased (Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshHeader p0, int p1, int p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallevio.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderStartAnimator' and count(parameter)=3 and parameter[1][@type='com.vallevio.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onHeaderStartAnimator", "(Lcom/vallevio/smart/refresh/layout/api/RefreshHeader;II)V", "GetOnHeaderStartAnimator_Lcom_vallevio_smart_refresh_layout_api_RefreshHeader_IIHandler:Com.Vallevio.Smart.Refresh.Layout.Listener.IOnMultiListenerInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnHeaderStartAnimator (Com.Vallevio.Smart.Refresh.Layout.Api.IRefreshHeader p0, int p1, int p2);
		
	}
}
