/*
 * Binds a Java callback interface with one method, which receives an editor for recording
 * arguments of the latest visit. The Register entry names the Java method, its JNI signature
 * taking the editor and returning void, and the invoker handler that dispatches Java calls to C#.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Qmuiteam.Qmui.Arch.Record {
	// The interface that ILatestVisitArgumentCollectorInvoker.cs and QMUIFragment implement and no file holds, in the generated form.
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/record/LatestVisitArgumentCollector", "", "Com.Qmuiteam.Qmui.Arch.Record.ILatestVisitArgumentCollectorInvoker")]
	public interface ILatestVisitArgumentCollector : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onCollectLatestVisitArgument", "(Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;)V", "GetOnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_Handler:Com.Qmuiteam.Qmui.Arch.Record.ILatestVisitArgumentCollectorInvoker, QMUI_ARCH")]
		void OnCollectLatestVisitArgument (global::Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor p0);

	}
}
