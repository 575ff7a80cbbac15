// Stand-in for SmartRefreshLayout's com.scwang.smart.refresh.layout.simple classes that the binding parts name and do not hold.
using System;
using Android.Runtime;
using Com.Scwang.Smart.Refresh.Layout.Api;

namespace Com.Scwang.Smart.Refresh.Layout.Simple {
	[Register ("com/scwang/smart/refresh/layout/simple/SimpleComponent", DoNotGenerateAcw = true)]
	public abstract class SimpleComponent : Android.Widget.RelativeLayout, IRefreshComponent {
		protected SimpleComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/scwang/smart/refresh/layout/simple/SimpleBoundaryDecider", DoNotGenerateAcw = true)]
	public class SimpleBoundaryDecider : Java.Lang.Object {
	}
}
