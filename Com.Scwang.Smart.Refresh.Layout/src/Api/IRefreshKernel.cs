using Android.Animation;
using Android.Runtime;
using Com.Scwang.Smart.Refresh.Layout.Constant;
using Java.Interop;
using System;

namespace Com.Scwang.Smart.Refresh.Layout.Api
{
	/// <summary>
	/// 刷新内核
	/// <para>
	/// 必须实现方法：
	/// <br/>
	/// 设置状态：SetState
	/// <br/>
	/// 移动高度：MoveSpinner
	/// <br/>
	/// 执行动画：AnimSpinner Refresh/Load专用动画
	/// </para>
	/// <para>
	/// 尽量实现方法：在不需要实现时，传入默认值
	/// <br/>
	///需要背景：RequestDrawBackgroundFor
	/// <br/>
	/// 重测高度：RequestRemeasureHeightFor
	/// <br/>
	/// 会改变平移：RequestDefaultTranslationContentFor
	/// </para>
	/// 可以实现方法：
	/// <para>
	///延长二级：RequestFloorDuration
	/// <br/>
	///两级操作：StartTwoLevel
	///<br/>
	///两级操作：FinishTwoLevel
	/// <br/>
	///需要触摸：RequestNeedTouchEventFor
	///</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/scwang/smart/refresh/layout/api/RefreshKernel", "", "Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker")]
	public interface IRefreshKernel : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// 刷新内容视图（滚动容器）
		/// </summary>
		IRefreshContent RefreshContent {
			// The register string ties this getter to Java getRefreshContent and to
			// GetGetRefreshContentHandler on IRefreshKernelInvoker. All of these are matched as
			// strings, so a rename on either side only shows up at runtime, not at build time. The
			// other kernel methods in this interface return RefreshKernel according to their
			// signatures, so their calls can be chained on the returned kernel.
			[Register ("getRefreshContent", "()Lcom/scwang/smart/refresh/layout/api/RefreshContent;", "GetGetRefreshContentHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")] get;
		}

		/// <summary>
		/// SmartRefreshLayout实例
		/// </summary>
		IRefreshLayout RefreshLayout {
			// Returns the layout as IRefreshLayout, matching the Java return type RefreshLayout in
			// the signature. Only a getter is registered, so a kernel's layout cannot be swapped
			// through this interface.
			[Register ("getRefreshLayout", "()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetGetRefreshLayoutHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")] get;
		}

		/// <summary>
		/// 执行动画，取消动画改变，保存改变后的高度
		/// <para>调用方：</para>
		/// <list type="bullet">
		/// <item>
		/// <description>ValueAnimation.AnimatorUpdateListener监听动画执行中值</description>
		/// </item>
		/// </list>
		/// </summary>
		/// <param name="spinner">正在执行动画的值</param>
		/// <returns>为了继续操作动画而返回的ValueAnimation</returns>
		[Register ("animSpinner", "(I)Landroid/animation/ValueAnimator;", "GetAnimSpinner_IHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")]
		ValueAnimator AnimSpinner (int spinner);

		/// <summary>
		/// 关闭二楼状态(请使用这个方法关闭二级)
		/// </summary>
		[Register ("finishTwoLevel", "()Lcom/scwang/smart/refresh/layout/api/RefreshKernel;", "GetFinishTwoLevelHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")]
		IRefreshKernel FinishTwoLevel ();

		/// <summary>
		/// 移动 Header Or Footer 高度（视错觉效果）
		/// </summary>
		/// <param name="spinner">
		/// 高度,刚好可见是0，下拉是正、上拉是负数
		/// <para>40 or -40</para>
		/// <para>0 刚好不可见</para></param>
		/// <param name="animated">
		/// 是否开始动画
		/// <para>大于 mFooterHeight or 小于mHeaderHeight 时表示开始动画</para>
		/// </param>
		[Register ("moveSpinner", "(IZ)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;", "GetMoveSpinner_IZHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")]
		IRefreshKernel MoveSpinner (int spinner, bool animated);

		/// <summary>
		/// 申请页面内容整体是否平移（消除刷新显示）
		/// </summary>
		/// <param name="translated">默认true</param>
		[Register ("requestDefaultTranslationContentFor", "(Lcom/scwang/smart/refresh/layout/api/RefreshComponent;Z)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;", "GetRequestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_ZHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")]
		IRefreshKernel RequestDefaultTranslationContentFor (IRefreshComponent component, bool translated);

		/// <summary>
		/// 申请 Header/Footer 需要的 Backgroud颜色<br/>
		/// （当 Refresh/Load Header or Footer 实现了 NotifyUpdateLayout 方法时，必须调用，用于设定 Backgroud Color）<br/>
		/// <br/>
		/// 如果 Header/Footer 不是叠加 SmartRefreshLayout ，并且需要 Header/Footer 正好覆盖整个列表<br/>
		/// 也要调用，返还全局 Backgroud Color，否则 Header/Footer 和列表边界不一致
		/// </summary>
		[Register ("requestDrawBackgroundFor", "(Lcom/scwang/smart/refresh/layout/api/RefreshComponent;I)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;", "GetRequestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_IHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")]
		IRefreshKernel RequestDrawBackgroundFor (IRefreshComponent component, int backgroundColor);

		/// <summary>
		/// 申请延长二楼状态持续的时间
		/// <p/>
		/// 在 OnTwoLevelListener#onTwoLevel(RefreshLayout) 返回 true 时，生效
		/// <p/>
		/// 建议 OnTwoLevelListener 回调时，调用
		/// </summary>
		/// <param name="duration">持续时间 单位ms</param>
		[Register ("requestFloorDuration", "(I)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;", "GetRequestFloorDuration_IHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")]
		IRefreshKernel RequestFloorDuration (int duration);

		/// <summary>
		/// 申请不激活弹性效果
		/// </summary>
		/// <param name="needTouchEvent">默认false</param>
		[Register ("requestNeedTouchEventFor", "(Lcom/scwang/smart/refresh/layout/api/RefreshComponent;Z)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;", "GetRequestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_ZHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")]
		IRefreshKernel RequestNeedTouchEventFor (IRefreshComponent component, bool needTouchEvent);

		/// <summary>
		/// 申请重新 Measure 自身高度（适用于 Header/Footer 高度被修改）
		/// </summary>
		[Register ("requestRemeasureHeightFor", "(Lcom/scwang/smart/refresh/layout/api/RefreshComponent;)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;", "GetRequestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Handler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")]
		IRefreshKernel RequestRemeasureHeightFor (IRefreshComponent component);

		/// <summary>
		/// 设置 刷新状态，
		/// <para>会触发 OnStateChangeListener 和 Header/Footer OnStateChanged 方法</para>
		/// </summary>
		[Register ("setState", "(Lcom/scwang/smart/refresh/layout/constant/RefreshState;)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;", "GetSetState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Handler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")]
		IRefreshKernel SetState (RefreshState state);

		/// <summary>
		/// 打开二级（超级二级楼层）
		/// </summary>
		/// <param name="open">是否打开</param>
		[Register ("startTwoLevel", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;", "GetStartTwoLevel_ZHandler:Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernelInvoker, SmartRefreshLayout.Layout.Kernel")]
		IRefreshKernel StartTwoLevel (bool open);
	}
}
