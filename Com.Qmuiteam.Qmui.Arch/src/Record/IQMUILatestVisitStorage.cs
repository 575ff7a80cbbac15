/*
 * Exposes a Java storage interface to .NET: two int getters, three parameterless clear calls, two
 * methods that write into a passed Intent or Bundle, and two save methods that take an int id p0
 * and a string-keyed map p1. Each member's Register attribute gives the Java method name, its JNI
 * signature and a connector string that names a handler getter on IQMUILatestVisitStorageInvoker
 * in assembly QMUI_ARCH, which the Android runtime uses to route calls between the two sides.
 */
using System.Collections.Generic;

using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Qmuiteam.Qmui.Arch.Record {
	/// <summary>
	/// Binds this interface to the Java type com/qmuiteam/qmui/arch/record/QMUILatestVisitStorage,
	/// and names the invoker type used to wrap a Java object that implements it.
	/// </summary>
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/record/QMUILatestVisitStorage", "", "Com.Qmuiteam.Qmui.Arch.Record.IQMUILatestVisitStorageInvoker")]
	public interface IQMUILatestVisitStorage : global::Android.Runtime.IJavaObject {

		int ActivityRecordId {
			// "()I" means the Java getter takes no arguments and returns a Java int, which maps to
			// the C# int here.
			[global::Android.Runtime.Register ("getActivityRecordId", "()I", "GetGetActivityRecordIdHandler:Com.Qmuiteam.Qmui.Arch.Record.IQMUILatestVisitStorageInvoker, QMUI_ARCH")] get;
		}

		int FragmentRecordId {
			[global::Android.Runtime.Register ("getFragmentRecordId", "()I", "GetGetFragmentRecordIdHandler:Com.Qmuiteam.Qmui.Arch.Record.IQMUILatestVisitStorageInvoker, QMUI_ARCH")] get;
		}

		[global::Android.Runtime.Register ("clearActivityStorage", "()V", "GetClearActivityStorageHandler:Com.Qmuiteam.Qmui.Arch.Record.IQMUILatestVisitStorageInvoker, QMUI_ARCH")]
		void ClearActivityStorage ();

		[global::Android.Runtime.Register ("clearAll", "()V", "GetClearAllHandler:Com.Qmuiteam.Qmui.Arch.Record.IQMUILatestVisitStorageInvoker, QMUI_ARCH")]
		void ClearAll ();

		[global::Android.Runtime.Register ("clearFragmentStorage", "()V", "GetClearFragmentStorageHandler:Com.Qmuiteam.Qmui.Arch.Record.IQMUILatestVisitStorageInvoker, QMUI_ARCH")]
		void ClearFragmentStorage ();

		/// <summary>
		/// The JNI signature returns V (void), so anything this call produces reaches the caller
		/// only through p0, the Intent passed in.
		/// </summary>
		[global::Android.Runtime.Register ("getAndWriteActivityArgumentsToIntent", "(Landroid/content/Intent;)V", "GetGetAndWriteActivityArgumentsToIntent_Landroid_content_Intent_Handler:Com.Qmuiteam.Qmui.Arch.Record.IQMUILatestVisitStorageInvoker, QMUI_ARCH")]
		void GetAndWriteActivityArgumentsToIntent (global::Android.Content.Intent p0);

		[global::Android.Runtime.Register ("getAndWriteFragmentArgumentsToBundle", "(Landroid/os/Bundle;)V", "GetGetAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_Handler:Com.Qmuiteam.Qmui.Arch.Record.IQMUILatestVisitStorageInvoker, QMUI_ARCH")]
		void GetAndWriteFragmentArgumentsToBundle (global::Android.OS.Bundle p0);

		/// <summary>
		/// "(ILjava/util/Map;)V" takes a Java int and a java.util.Map; the binding presents that
		/// map as an IDictionary with string keys and RecordArgumentEditorArgument values, the same
		/// type IRecordArgumentEditor.All returns.
		/// </summary>
		[global::Android.Runtime.Register ("saveActivityRecordInfo", "(ILjava/util/Map;)V", "GetSaveActivityRecordInfo_ILjava_util_Map_Handler:Com.Qmuiteam.Qmui.Arch.Record.IQMUILatestVisitStorageInvoker, QMUI_ARCH")]
		void SaveActivityRecordInfo (int p0, IDictionary<string, RecordArgumentEditorArgument> p1);

		[global::Android.Runtime.Register ("saveFragmentRecordInfo", "(ILjava/util/Map;)V", "GetSaveFragmentRecordInfo_ILjava_util_Map_Handler:Com.Qmuiteam.Qmui.Arch.Record.IQMUILatestVisitStorageInvoker, QMUI_ARCH")]
		void SaveFragmentRecordInfo (int p0, IDictionary<string, RecordArgumentEditorArgument> p1);

	}
}
