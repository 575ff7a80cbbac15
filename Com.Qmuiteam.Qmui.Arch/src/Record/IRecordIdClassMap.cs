/*
 * Binds a Java interface that maps in both directions between int record ids and Java Class
 * objects, through GetIdByRecordClass and GetRecordClassById.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Qmuiteam.Qmui.Arch.Record {
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/record/RecordIdClassMap", "", "Com.Qmuiteam.Qmui.Arch.Record.IRecordIdClassMapInvoker")]
	public interface IRecordIdClassMap : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Takes a java.lang.Class, passed as a Java.Lang.Class rather than a .NET Type, and
		/// returns a Java int ("I").
		/// </summary>
		[global::Android.Runtime.Register ("getIdByRecordClass", "(Ljava/lang/Class;)I", "GetGetIdByRecordClass_Ljava_lang_Class_Handler:Com.Qmuiteam.Qmui.Arch.Record.IRecordIdClassMapInvoker, QMUI_ARCH")]
		int GetIdByRecordClass (global::Java.Lang.Class p0);

		[global::Android.Runtime.Register ("getRecordClassById", "(I)Ljava/lang/Class;", "GetGetRecordClassById_IHandler:Com.Qmuiteam.Qmui.Arch.Record.IRecordIdClassMapInvoker, QMUI_ARCH")]
		global::Java.Lang.Class GetRecordClassById (int p0);

	}
}
