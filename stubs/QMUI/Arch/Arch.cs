// Stand-in for QMUI's arch library (com.qmuiteam.qmui.arch): the types that Com.Qmuiteam.Qmui.Arch names and does not hold.
using System;
using Android.Runtime;

namespace Com.Qmuiteam.Qmui.Arch {
	[Register ("com/qmuiteam/qmui/arch/SwipeBackLayout", DoNotGenerateAcw = true)]
	public class SwipeBackLayout : Android.Widget.FrameLayout {
		public SwipeBackLayout (Android.Content.Context context) : base (context) {}

		[Register ("com/qmuiteam/qmui/arch/SwipeBackLayout$ViewMoveAction", DoNotGenerateAcw = true)]
		public interface IViewMoveAction : IJavaObject {
		}
	}
}

namespace Com.Qmuiteam.Qmui.Arch.Record {
	[Register ("com/qmuiteam/qmui/arch/record/RecordArgumentEditor$Argument", DoNotGenerateAcw = true)]
	public class RecordArgumentEditorArgument : Java.Lang.Object {
	}
}
