// Stand-in for SmartRefreshLayout's com.scwang.smart.refresh.layout.constant types that the binding parts name.
using System;
using Android.Runtime;

namespace Com.Scwang.Smart.Refresh.Layout.Constant {
	[Register ("com/scwang/smart/refresh/layout/constant/RefreshState", DoNotGenerateAcw = true)]
	public sealed class RefreshState : Java.Lang.Object {
		internal RefreshState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
