// Stand-in for the Java side of SmartRefreshLayout (com.scwang.smart.refresh.layout.SmartRefreshLayout): the layout
// keeps its refresh and load-more listeners and whether refresh is enabled; Pull is the user's finger pulling the
// content down (refresh) or up (load more) and letting go, which tells the listener as the layout does.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Scwang.Smart.Refresh.Layout {
	public static class RefreshPull {
		const string LayoutType = "com/scwang/smart/refresh/layout/SmartRefreshLayout", Api = "Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
		const string OnRefresh = "onRefresh.(" + Api + ")V", OnLoadMore = "onLoadMore.(" + Api + ")V";

		[ModuleInitializer]
		internal static void Register ()
		{
			Keep ("setOnRefreshListener.(Lcom/scwang/smart/refresh/layout/listener/OnRefreshListener;)" + Api, OnRefresh);
			Keep ("setOnLoadMoreListener.(Lcom/scwang/smart/refresh/layout/listener/OnLoadMoreListener;)" + Api, OnLoadMore);
			Keep ("setEnableRefresh.(Z)" + Api, "enableRefresh");
		}

		static void Keep (string member, string key) => JavaSide.Register (LayoutType, member, (self, a) => {
			JavaSide.Fields (self) [key] = a [0];
			return self;
		});

		/// <summary>The user pulls the layout down (refresh) or up (load more); whether a listener heard of it.</summary>
		public static bool Pull (IJavaPeerable layout, bool down)
		{
			var fields = JavaSide.Fields (layout);
			if (down && fields.TryGetValue ("enableRefresh", out var enabled) && enabled is false)
				return false;
			if (!fields.TryGetValue (down ? OnRefresh : OnLoadMore, out var listener) || listener is not IJavaPeerable peer)
				return false;
			JavaSide.CallManaged (peer, down ? OnRefresh : OnLoadMore, layout);
			return true;
		}
	}
}
