/*
 * Presents a Java editor interface that holds named record arguments. Five put methods take a
 * string key p0 and a boolean, float, int, long or string value p1, Remove takes only a key, and
 * Clear takes nothing. All seven return an IRecordArgumentEditor, so calls can be chained, and All
 * reads the entries back as a string-keyed map of RecordArgumentEditorArgument.
 */
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Qmuiteam.Qmui.Arch.Record {
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/record/RecordArgumentEditor", "", "Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditorInvoker")]
	public interface IRecordArgumentEditor : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// All has only a getter on the .NET side: the Java getAll returns a java.util.Map,
		/// surfaced here as IDictionary&lt;string, RecordArgumentEditorArgument&gt;, matching the
		/// map parameter of the save methods in IQMUILatestVisitStorage.
		/// </summary>
		IDictionary<string, RecordArgumentEditorArgument> All {
			[Android.Runtime.Register ("getAll", "()Ljava/util/Map;", "GetGetAllHandler:Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditorInvoker, QMUI_ARCH")] get;
		}

		[global::Android.Runtime.Register ("clear", "()Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;", "GetClearHandler:Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditorInvoker, QMUI_ARCH")]
		IRecordArgumentEditor Clear ();

		/// <summary>
		/// In the JNI signature, Z is the Java boolean parameter, and the declared return type is
		/// the RecordArgumentEditor Java interface, which is how the chainable editor result is
		/// bound.
		/// </summary>
		[global::Android.Runtime.Register ("putBoolean", "(Ljava/lang/String;Z)Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;", "GetPutBoolean_Ljava_lang_String_ZHandler:Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditorInvoker, QMUI_ARCH")]
		IRecordArgumentEditor PutBoolean (string p0, bool p1);

		[global::Android.Runtime.Register ("putFloat", "(Ljava/lang/String;F)Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;", "GetPutFloat_Ljava_lang_String_FHandler:Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditorInvoker, QMUI_ARCH")]
		IRecordArgumentEditor PutFloat (string p0, float p1);

		[global::Android.Runtime.Register ("putInt", "(Ljava/lang/String;I)Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;", "GetPutInt_Ljava_lang_String_IHandler:Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditorInvoker, QMUI_ARCH")]
		IRecordArgumentEditor PutInt (string p0, int p1);

		[global::Android.Runtime.Register ("putLong", "(Ljava/lang/String;J)Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;", "GetPutLong_Ljava_lang_String_JHandler:Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditorInvoker, QMUI_ARCH")]
		IRecordArgumentEditor PutLong (string p0, long p1);

		[global::Android.Runtime.Register ("putString", "(Ljava/lang/String;Ljava/lang/String;)Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;", "GetPutString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditorInvoker, QMUI_ARCH")]
		IRecordArgumentEditor PutString (string p0, string p1);

		[global::Android.Runtime.Register ("remove", "(Ljava/lang/String;)Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;", "GetRemove_Ljava_lang_String_Handler:Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditorInvoker, QMUI_ARCH")]
		IRecordArgumentEditor Remove (string p0);

	}
}
