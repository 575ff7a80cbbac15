using System;
using Android.Runtime;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using Java.Interop;

namespace Com.Scwang.Smart.Refresh.Layout.Api
{
	/// <summary>
	/// 上拉加载组件接口
	/// </summary>
	[global::Android.Runtime.Register ("com/scwang/smart/refresh/layout/api/RefreshFooter", "", "Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooterInvoker")]
	public interface IRefreshFooter : IRefreshComponent, IOnStateChangedListener, IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// 设置列表数据已经全部加载完毕
		/// </summary>
		/// <param name="noMoreData">是否全部加载完毕</param>
		[Register ("setNoMoreData", "(Z)Z", "GetSetNoMoreData_ZHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooterInvoker, SmartRefreshLayout.Layout.Kernel")]
		bool SetNoMoreData (bool noMoreData);
	}
}
