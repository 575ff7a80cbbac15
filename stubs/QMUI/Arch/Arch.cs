// Stand-in for QMUI's arch library (com.drasalio.qmui.arch): the types that part 007 names and does not hold.
using System;
using Android.Runtime;

namespace Com.Drasalio.Qmui.Arch {
	[Register ("com/drasalio/qmui/arch/SwipeBackLayout", DoNotGenerateAcw = true)]
	public class SwipeBackLayout : Android.Widget.FrameLayout {
		public SwipeBackLayout (Android.Content.Context context) : base (context) {}

		[Register ("com/drasalio/qmui/arch/SwipeBackLayout$ViewMoveAction", DoNotGenerateAcw = true)]
		public interface IViewMoveAction : IJavaObject {
		}
	}
}

namespace Com.Drasalio.Qmui.Arch.Record {
	[Register ("com/drasalio/qmui/arch/record/RecordArgumentEditor$Argument", DoNotGenerateAcw = true)]
	public class RecordArgumentEditorArgument : Java.Lang.Object {
	}
}
