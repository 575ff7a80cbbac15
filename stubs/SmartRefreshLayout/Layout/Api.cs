// Stand-in for SmartRefreshLayout's com.scwang.smart.refresh.layout.api interfaces that the binding parts name and do not hold.
using Android.Runtime;
using Java.Interop;

namespace Com.Scwang.Smart.Refresh.Layout.Api {
	[Register ("com/scwang/smart/refresh/layout/api/RefreshLayout", DoNotGenerateAcw = true)]
	public interface IRefreshLayout : IJavaObject, IJavaPeerable {
	}

	[Register ("com/scwang/smart/refresh/layout/api/RefreshComponent", DoNotGenerateAcw = true)]
	public interface IRefreshComponent : IJavaObject, IJavaPeerable {
	}

	[Register ("com/scwang/smart/refresh/layout/api/RefreshHeader", DoNotGenerateAcw = true)]
	public interface IRefreshHeader : IRefreshComponent {
	}
}
