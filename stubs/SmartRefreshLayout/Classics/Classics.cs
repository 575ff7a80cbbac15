// Stand-in for SmartRefreshLayout's com.scwang.smart.refresh.classics.ClassicsAbstract, which Com.Scwang.Smart.Refresh.Classics names and does not hold.
using System;
using Android.Runtime;
using Com.Scwang.Smart.Refresh.Layout.Simple;

namespace Com.Scwang.Smart.Refresh.Classics {
	[Register ("com/scwang/smart/refresh/classics/ClassicsAbstract", DoNotGenerateAcw = true)]
	public abstract class ClassicsAbstract : SimpleComponent {
		protected ClassicsAbstract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
