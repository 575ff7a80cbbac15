/*
 * Wraps a Java object that implements the LBSTraceBase interface so managed code can call it
 * through JNI, and lets Java call back into managed implementations of the same interface. On
 * construction the handle is checked against the interface class, and a global reference to the
 * object's runtime class is kept. Each outgoing call looks up its method ID on first use, caches
 * it, then marshals arguments into JValue slots. Each static n_ method does the reverse: it finds
 * the managed peer behind the incoming Java handle and forwards the call. The matching Get…Handler
 * creates that delegate once and keeps it in a static field.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Com.Amap.Api.Trace;

namespace Com.Amap.Api.Trace {

	/// <summary>
	/// Register ties this type to the Java interface name. The only constructor takes an existing
	/// handle, so an instance always wraps an object created on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/amap/api/trace/LBSTraceBase", DoNotGenerateAcw=true)]
	internal class ILBSTraceBaseInvoker : global::Java.Lang.Object, global::Com.Amap.Api.Trace.ILBSTraceBase {

		/// <summary>
		/// Shared by every instance. It supplies the interface's class reference for Validate and
		/// the managed type reported by ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/trace/LBSTraceBase", typeof (ILBSTraceBaseInvoker));

		/// <summary>
		/// Global reference to the runtime class of this particular object, which can be any
		/// implementing class. It is owned by this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Class of the interface itself, not of the wrapped object; Validate uses it for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class, not the interface class, so the runtime sees the
		/// concrete Java class behind this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer registered for the handle, or creates one, typed as the
		/// interface. The modifier new hides the base GetObject.
		/// </summary>
		public static  new global::Com.Amap.Api.Trace.ILBSTraceBase GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Trace.ILBSTraceBase> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle of the wrong type throws before the
		/// base class takes ownership of it. For example, a java.lang.String handle yields a
		/// message naming java.lang.String and com.amap.api.trace.LBSTraceBase.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.trace.LBSTraceBase"));
			return handle;
		}

		/// <summary>
		/// The class reference is released and zeroed before base disposal. A second Dispose
		/// therefore skips the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference so the method-ID lookups in later calls still have a
		/// valid class, and then the local reference is dropped.
		/// </summary>
		public ILBSTraceBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed destroy calls; null until the handler is first
		/// requested.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// DoNotTransfer leaves the incoming reference owned by the JNI caller; the managed peer
		/// only borrows it for this call.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Trace.ILBSTraceBase __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Trace.ILBSTraceBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}
#pragma warning restore 0169

		IntPtr id_destroy;
		/// <summary>
		/// id_destroy stays zero until the first call, then holds the ID looked up on this
		/// instance's class_ref, so later calls skip the lookup.
		/// </summary>
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_destroy);
		}

		static Delegate cb_queryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_;
#pragma warning disable 0169
		static Delegate GetQueryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_Handler ()
		{
			if (cb_queryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_ == null)
				cb_queryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIL_V) n_QueryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_);
			return cb_queryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_;
		}

		/// <summary>
		/// The list and listener handles are wrapped without taking ownership, because the Java
		/// caller still owns those references.
		/// </summary>
		static void n_QueryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Amap.Api.Trace.ILBSTraceBase __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Trace.ILBSTraceBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Trace.TraceLocation?>? p1 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Trace.TraceLocation>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Trace.ITraceListener? p3 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Trace.ITraceListener> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.QueryProcessedTrace (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_queryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_;
		public unsafe void QueryProcessedTrace (int p0, global::System.Collections.Generic.IList<global::Com.Amap.Api.Trace.TraceLocation?>? p1, int p2, global::Com.Amap.Api.Trace.ITraceListener? p3)
		{
			if (id_queryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_ == IntPtr.Zero)
				id_queryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_ = JNIEnv.GetMethodID (class_ref, "queryProcessedTrace", "(ILjava/util/List;ILcom/amap/api/trace/TraceListener;)V");
			// Makes a new local Java list from the managed list. The Java call is synchronous, so
			// this reference is deleted after it returns.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Trace.TraceLocation>.ToLocalJniHandle (p1);
			// The four slots follow the signature order: int, List, int, TraceListener.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// A null listener is sent as a zero handle, which Java receives as null.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_queryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_, __args);
			// Frees the temporary list reference so repeated queries do not pile up local
			// references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_setLocationInterval_J;
#pragma warning disable 0169
		static Delegate GetSetLocationInterval_JHandler ()
		{
			if (cb_setLocationInterval_J == null)
				cb_setLocationInterval_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetLocationInterval_J);
			return cb_setLocationInterval_J;
		}

		static void n_SetLocationInterval_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Amap.Api.Trace.ILBSTraceBase __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Trace.ILBSTraceBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLocationInterval (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLocationInterval_J;
		/// <summary>
		/// The long argument is passed as a Java long, matching the descriptor (J)V.
		/// </summary>
		public unsafe void SetLocationInterval (long p0)
		{
			if (id_setLocationInterval_J == IntPtr.Zero)
				id_setLocationInterval_J = JNIEnv.GetMethodID (class_ref, "setLocationInterval", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setLocationInterval_J, __args);
		}

		static Delegate cb_setTraceStatusInterval_I;
#pragma warning disable 0169
		static Delegate GetSetTraceStatusInterval_IHandler ()
		{
			if (cb_setTraceStatusInterval_I == null)
				cb_setTraceStatusInterval_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTraceStatusInterval_I);
			return cb_setTraceStatusInterval_I;
		}

		static void n_SetTraceStatusInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Trace.ILBSTraceBase __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Trace.ILBSTraceBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTraceStatusInterval (p0);
		}
#pragma warning restore 0169

		IntPtr id_setTraceStatusInterval_I;
		/// <summary>
		/// The int argument is passed as a Java int, matching the descriptor (I)V.
		/// </summary>
		public unsafe void SetTraceStatusInterval (int p0)
		{
			if (id_setTraceStatusInterval_I == IntPtr.Zero)
				id_setTraceStatusInterval_I = JNIEnv.GetMethodID (class_ref, "setTraceStatusInterval", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTraceStatusInterval_I, __args);
		}

		static Delegate cb_startTrace_Lcom_amap_api_trace_TraceStatusListener_;
#pragma warning disable 0169
		static Delegate GetStartTrace_Lcom_amap_api_trace_TraceStatusListener_Handler ()
		{
			if (cb_startTrace_Lcom_amap_api_trace_TraceStatusListener_ == null)
				cb_startTrace_Lcom_amap_api_trace_TraceStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartTrace_Lcom_amap_api_trace_TraceStatusListener_);
			return cb_startTrace_Lcom_amap_api_trace_TraceStatusListener_;
		}

		static void n_StartTrace_Lcom_amap_api_trace_TraceStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Trace.ILBSTraceBase __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Trace.ILBSTraceBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Trace.ITraceStatusListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Trace.ITraceStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.StartTrace (p0);
		}
#pragma warning restore 0169

		IntPtr id_startTrace_Lcom_amap_api_trace_TraceStatusListener_;
		/// <summary>
		/// A null status listener reaches Java as null.
		/// </summary>
		public unsafe void StartTrace (global::Com.Amap.Api.Trace.ITraceStatusListener? p0)
		{
			if (id_startTrace_Lcom_amap_api_trace_TraceStatusListener_ == IntPtr.Zero)
				id_startTrace_Lcom_amap_api_trace_TraceStatusListener_ = JNIEnv.GetMethodID (class_ref, "startTrace", "(Lcom/amap/api/trace/TraceStatusListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startTrace_Lcom_amap_api_trace_TraceStatusListener_, __args);
		}

		static Delegate cb_stopTrace;
#pragma warning disable 0169
		static Delegate GetStopTraceHandler ()
		{
			if (cb_stopTrace == null)
				cb_stopTrace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopTrace);
			return cb_stopTrace;
		}

		static void n_StopTrace (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Trace.ILBSTraceBase __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Trace.ILBSTraceBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopTrace ();
		}
#pragma warning restore 0169

		IntPtr id_stopTrace;
		/// <summary>
		/// Takes no arguments, so it uses the CallVoidMethod overload without an argument array.
		/// </summary>
		public void StopTrace ()
		{
			if (id_stopTrace == IntPtr.Zero)
				id_stopTrace = JNIEnv.GetMethodID (class_ref, "stopTrace", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopTrace);
		}

	}
}
