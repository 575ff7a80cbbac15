/*
 * Declares a two-way mapping between integer ids and fragment classes, bound to a Java interface.
 * Each Register entry gives the Java method name, its JNI signature and the handler in the invoker
 * type that routes Java calls to a C# implementation.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Qmuiteam.Qmui.Arch.First {
	// The interface that IFirstFragmentFinderInvoker.cs implements and no file holds, in the generated form.
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/first/FirstFragmentFinder", "", "Com.Qmuiteam.Qmui.Arch.First.IFirstFragmentFinderInvoker")]
	public interface IFirstFragmentFinder : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("getFragmentClassById", "(I)Ljava/lang/Class;", "GetGetFragmentClassById_IHandler:Com.Qmuiteam.Qmui.Arch.First.IFirstFragmentFinderInvoker, QMUI_ARCH")]
		global::Java.Lang.Class GetFragmentClassById (int p0);

		[global::Android.Runtime.Register ("getIdByFragmentClass", "(Ljava/lang/Class;)I", "GetGetIdByFragmentClass_Ljava_lang_Class_Handler:Com.Qmuiteam.Qmui.Arch.First.IFirstFragmentFinderInvoker, QMUI_ARCH")]
		int GetIdByFragmentClass (global::Java.Lang.Class p0);

	}
}
