/*
 * Lets managed code call a Java object that implements the LatestVisitArgumentCollector interface,
 * and lets Java call into a managed implementation of it. The constructor first checks that the
 * handle is an instance of that interface. It then keeps a global reference to the object's own
 * runtime class, which later method lookups use and Dispose releases. Outgoing calls go through
 * OnCollectLatestVisitArgument over JNI. Incoming calls arrive at the static n_ handler, whose
 * delegate is created on first request and reused after that.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Qmuiteam.Qmui.Arch.Record {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.qmuiteam.qmui.arch.record']/interface[@name='LatestVisitArgumentCollector']"
	[Register ("com/qmuiteam/qmui/arch/record/LatestVisitArgumentCollector", DoNotGenerateAcw=true)]
	internal class ILatestVisitArgumentCollectorInvoker : Java.Lang.Object, ILatestVisitArgumentCollector {

		/// <summary>
		/// Bound to the interface's Java type, so java_class_ref is the interface class, while
		/// class_ref below is the object's concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/qmuiteam/qmui/arch/record/LatestVisitArgumentCollector", typeof (ILatestVisitArgumentCollectorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Uses the per-instance runtime class rather than the interface class, so lookups
			// resolve against the actual implementation.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this instance; it is set in the constructor and is zero
		/// again after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ILatestVisitArgumentCollector GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ILatestVisitArgumentCollector> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor argument, so a handle of the wrong type
			// throws InvalidCastException before the base Java.Lang.Object constructor receives
			// it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.qmuiteam.qmui.arch.record.LatestVisitArgumentCollector"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a repeated Dispose skips DeleteGlobalRef instead of deleting
			// the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILatestVisitArgumentCollectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lasts only for the current JNI
			// frame, so it is promoted to a global one and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_;
#pragma warning disable 0169
		static Delegate GetOnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_Handler ()
		{
			// The delegate is built once, on first request, and the same instance is returned
			// afterwards.
			if (cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ == null)
				cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_);
			return cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_;
		}

		static void n_OnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves Java owning both references; these wrappers do not release
			// them.
			var __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.Record.ILatestVisitArgumentCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCollectLatestVisitArgument (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch.record']/interface[@name='LatestVisitArgumentCollector']/method[@name='onCollectLatestVisitArgument' and count(parameter)=1 and parameter[1][@type='com.qmuiteam.qmui.arch.record.RecordArgumentEditor']]"
		public unsafe void OnCollectLatestVisitArgument (global::Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor p0)
		{
			// The method ID is looked up by name and signature against class_ref on the first
			// call, then cached for this instance.
			if (id_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ == IntPtr.Zero)
				id_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ = JNIEnv.GetMethodID (class_ref, "onCollectLatestVisitArgument", "(Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;)V");
			JValue* __args = stackalloc JValue [1];
			// Only one slot is needed, matching the single RecordArgumentEditor parameter in the
			// signature; JValue carries p0's Java handle.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_, __args);
		}

	}
}
