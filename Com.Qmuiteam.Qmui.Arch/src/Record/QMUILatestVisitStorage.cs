/*
 * Exposes the Java QMUILatestVisitStorage class to managed code, whose only shown member is the
 * NOT_EXIST constant, -1. Both types have non-public constructors, so code outside this assembly
 * cannot create them directly. QMUILatestVisitStorageConsts is marked obsolete with the error flag
 * set, so any use of it fails to compile.
 */
using System;
using Android.Runtime;

namespace Com.Qmuiteam.Qmui.Arch.Record {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.qmuiteam.qmui.arch.record']/class[@name='QMUILatestVisitStorage']"
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/record/QMUILatestVisitStorage", DoNotGenerateAcw = true)]
	public abstract class QMUILatestVisitStorage : global::Java.Lang.Object {
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.qmuiteam.qmui.arch.record']/class[@name='QMUILatestVisitStorage']/field[@name='NOT_EXIST']"
		[Register ("NOT_EXIST")]
		public const int NotExist = (int) -1;

		/// <summary>
		/// Being internal, this constructor keeps other assemblies from deriving from or
		/// constructing the class.
		/// </summary>
		internal QMUILatestVisitStorage ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.qmuiteam.qmui.arch.record']/class[@name='QMUILatestVisitStorage']"
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/record/QMUILatestVisitStorage", DoNotGenerateAcw = true)]
	[System.Obsolete ("Use the 'QMUILatestVisitStorage' type. This type will be removed in a future release.", true)]
	public abstract class QMUILatestVisitStorageConsts : QMUILatestVisitStorage {

		/// <summary>
		/// The private constructor means no code can derive from or create this type.
		/// </summary>
		private QMUILatestVisitStorageConsts ()
		{
		}
	}
}
