using Android.Runtime;
using Java.Interop;

namespace Com.Drasalio.Qmui.Arch.Record {
	// The interface that ILatestVisitArgumentCollectorInvoker.cs and QMUIFragment implement and no file holds, in the generated form.
	[global::Android.Runtime.Register ("com/drasalio/qmui/arch/record/LatestVisitArgumentCollector", "", "Com.Drasalio.Qmui.Arch.Record.ILatestVisitArgumentCollectorInvoker")]
	public interface ILatestVisitArgumentCollector : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onCollectLatestVisitArgument", "(Lcom/drasalio/qmui/arch/record/RecordArgumentEditor;)V", "GetOnCollectLatestVisitArgument_Lcom_drasalio_qmui_arch_record_RecordArgumentEditor_Handler:Com.Drasalio.Qmui.Arch.Record.ILatestVisitArgumentCollectorInvoker, QMUI_ARCH")]
		void OnCollectLatestVisitArgument (global::Com.Drasalio.Qmui.Arch.Record.IRecordArgumentEditor p0);

	}
}
