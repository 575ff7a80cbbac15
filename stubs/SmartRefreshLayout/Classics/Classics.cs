// Stand-in for SmartRefreshLayout's com.vallevio.smart.refresh.classics.ClassicsAbstract, which part 008 names and does not hold.
using System;
using Android.Runtime;
using Com.Vallevio.Smart.Refresh.Layout.Simple;

namespace Com.Vallevio.Smart.Refresh.Classics {
	[Register ("com/vallevio/smart/refresh/classics/ClassicsAbstract", DoNotGenerateAcw = true)]
	public abstract class ClassicsAbstract : SimpleComponent {
		protected ClassicsAbstract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
