/*
 * Declares the managed binding of the Java RefreshContent interface. Each member carries a
 * Register attribute giving the Java method name, its JNI signature and a handler on
 * IRefreshContentInvoker, so C# calls reach the Java peer. The kernel handed in through
 * SetUpComponent exposes content back through its RefreshContent property.
 */
using Android.Animation;
using Android.Runtime;
using Android.Views;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using Java.Interop;
using System;

namespace Com.Scwang.Smart.Refresh.Layout.Api
{
	/// <summary>
	/// 刷新内容视图接口
	/// </summary>
	[global::Android.Runtime.Register ("com/scwang/smart/refresh/layout/api/RefreshContent", "", "Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContentInvoker")]
	public interface IRefreshContent : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// Read-only property whose getter is bound to Java getScrollableView. The
		/// ()Landroid/view/View; signature means it takes no arguments and returns an Android View.
		/// It is a separate member from View below, so the scrollable view and the content view are
		/// fetched independently.
		/// </summary>
		Android.Views.View ScrollableView {
			[Register ("getScrollableView", "()Landroid/view/View;", "GetGetScrollableViewHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContentInvoker, SmartRefreshLayout.Layout.Kernel")] get;
		}

		/// <summary>
		/// Bound to Java getView with the same no-argument, View-returning signature as
		/// ScrollableView; only the Java method name differs.
		/// </summary>
		Android.Views.View View {
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContentInvoker, SmartRefreshLayout.Layout.Kernel")] get;
		}

		/// <summary>
		/// 是否可以上拉加载更多
		/// </summary>
		[Register ("canLoadMore", "()Z", "GetCanLoadMoreHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContentInvoker, SmartRefreshLayout.Layout.Kernel")]
		bool CanLoadMore ();

		/// <summary>
		/// 是否可以下拉刷新
		/// </summary>
		[Register ("canRefresh", "()Z", "GetCanRefreshHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContentInvoker, SmartRefreshLayout.Layout.Kernel")]
		bool CanRefresh ();

		/// <summary>
		/// 移动内容视图
		/// </summary>
		[Register ("moveSpinner", "(III)V", "GetMoveSpinner_IIIHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContentInvoker, SmartRefreshLayout.Layout.Kernel")]
		void MoveSpinner (int p0, int p1, int p2);

		/// <summary>
		/// 手指开始触摸
		/// </summary>
		[Register ("onActionDown", "(Landroid/view/MotionEvent;)V", "GetOnActionDown_Landroid_view_MotionEvent_Handler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContentInvoker, SmartRefreshLayout.Layout.Kernel")]
		void OnActionDown (MotionEvent e);

		/// <summary>
		/// 使内容滚动指定的距离<br/>
		/// 返回值不为empty将会执行一个动画到指定的高度
		/// </summary>
		[Register ("scrollContentWhenFinished", "(I)Landroid/animation/ValueAnimator$AnimatorUpdateListener;", "GetScrollContentWhenFinished_IHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContentInvoker, SmartRefreshLayout.Layout.Kernel")]
		ValueAnimator.IAnimatorUpdateListener ScrollContentWhenFinished (int spinner);

		/// <summary>
		/// The (Z)V signature maps the C# bool to a Java boolean and returns nothing.
		/// </summary>
		[Register ("setEnableLoadMoreWhenContentNotFull", "(Z)V", "GetSetEnableLoadMoreWhenContentNotFull_ZHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContentInvoker, SmartRefreshLayout.Layout.Kernel")]
		void SetEnableLoadMoreWhenContentNotFull (bool enable);

		/// <summary>
		/// 设置边界判断Listener
		/// </summary>
		[Register ("setScrollBoundaryDecider", "(Lcom/scwang/smart/refresh/layout/listener/ScrollBoundaryDecider;)V", "GetSetScrollBoundaryDecider_Lcom_scwang_smart_refresh_layout_listener_ScrollBoundaryDecider_Handler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContentInvoker, SmartRefreshLayout.Layout.Kernel")]
		void SetScrollBoundaryDecider (IScrollBoundaryDecider decider);

		/// <summary>
		/// Receives the IRefreshKernel declared below, whose RefreshContent property returns an
		/// IRefreshContent, so content and kernel can reach each other. The two View arguments are
		/// the fixed header and footer views.
		/// </summary>
		[Register ("setUpComponent", "(Lcom/scwang/smart/refresh/layout/api/RefreshKernel;Landroid/view/View;Landroid/view/View;)V", "GetSetUpComponent_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_Landroid_view_View_Landroid_view_View_Handler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContentInvoker, SmartRefreshLayout.Layout.Kernel")]
		void SetUpComponent (IRefreshKernel kernel, Android.Views.View fixedHeaderView, Android.Views.View fixedFooterView);

	}
}
