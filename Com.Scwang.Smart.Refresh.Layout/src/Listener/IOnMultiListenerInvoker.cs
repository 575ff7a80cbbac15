/*
 * Lets managed code hold and call a Java object that implements the Java OnMultiListener
 * interface, and lets Java call into managed implementations of the same interface. Outgoing calls
 * go through the public On... methods: each looks up and caches a JNI method ID on the wrapped
 * object's runtime class, packs its arguments into a stack array of JValue and issues
 * CallVoidMethod. Incoming calls take the opposite path: the runtime asks the Get...Handler method
 * named in each Register attribute for a delegate, that delegate wraps a static n_... function,
 * and the function turns raw handles back into managed objects before calling the managed
 * interface method. The constructor must run first, since it checks the handle's type and stores
 * the class reference that every method ID lookup needs, and Dispose releases that reference.
 * Delegates are cached in static fields shared by all instances, while method IDs live in
 * per-instance fields.
 */
using System;
using Android.Runtime;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Constant;
using Java.Interop;
using Java.Lang;

namespace Com.Scwang.Smart.Refresh.Layout.Listener {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']"
	[Register ("com/scwang/smart/refresh/layout/listener/OnMultiListener", DoNotGenerateAcw=true)]
	internal partial class IOnMultiListenerInvoker : global::Java.Lang.Object, global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener {
		/// <summary>
		/// Peer member table keyed by the Java interface's JNI name and this managed type; it is
		/// built once for the whole type, and both the class handle read by java_class_ref and the
		/// type reported by ThresholdType come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scwang/smart/refresh/layout/listener/OnMultiListener", typeof (IOnMultiListenerInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, not of any implementing class; within this
		/// type only Validate reads it, for the IsInstanceOf test, so no per-instance reference is
		/// needed for it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static table, so member lookups the runtime makes for this wrapper
		/// resolve against the interface's JNI name rather than against the members of the base
		/// Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, taken in the
		/// constructor and deleted in Dispose; every GetMethodID call below resolves against it, so
		/// the lookup uses the object's actual class rather than only the declared interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the base class the per-instance class reference instead of the interface class, so
		/// whatever Java.Lang.Object does with the threshold class works with the object's actual
		/// runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type held by the shared table, which is the invoker type passed
		/// to XAPeerMembers in the field above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject with a version typed to IOnMultiListener; transfer tells the
		/// runtime whether the caller's JNI reference is handed over or left with the caller, and
		/// the nullable return type lets callers receive null.
		/// </summary>
		public static new IOnMultiListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so a handle of the wrong Java type is
		/// rejected before Java.Lang.Object takes it over. The exception message puts the object's
		/// runtime class name in the first placeholder and the Java interface name in the second,
		/// which tells a maintainer exactly which object was passed where a listener was expected.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.scwang.smart.refresh.layout.listener.OnMultiListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before base.Dispose runs, and zeroes the field whether or
		/// not it was set, so a second Dispose sees IntPtr.Zero and skips DeleteGlobalRef instead
		/// of deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base call, and the body then reads Handle, which holds the
		/// validated handle only after the base constructor has stored it; the three body lines
		/// depend on that order.
		/// </summary>
		public IOnMultiListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame;
			// it is promoted to a global reference so calls in later frames can still use it, and
			// the local one is deleted at once so repeated construction does not pile up local
			// references.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by every instance, created on first request and reused afterwards; it is
		/// static because the runtime binds one native callback per Java method, not one per
		/// object.
		/// </summary>
		static Delegate? cb_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on OnFooterFinish, so the runtime
		/// calls it when it binds the Java onFooterFinish method to managed code. The cast to
		/// _JniMarshal_PPLZ_V must fit n_OnFooterFinish's parameter list exactly (environment
		/// pointer, object pointer, one object handle, one bool, no result); a method that did not
		/// fit would not compile.
		/// </summary>
		static Delegate GetOnFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZHandler ()
		{
			if (cb_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z == null)
				cb_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z);
			return cb_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. Both handles are read with DoNotTransfer
		/// because Java still owns the references it passes in, and the managed wrappers must not
		/// delete them. The ! only silences nullable warnings and adds no runtime check before p0
		/// is forwarded.
		/// </summary>
		static void n_OnFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter? p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFooterFinish (p0!, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the onFooterFinish method ID, zero until the first outgoing call;
		/// it is per instance because it is looked up on this instance's class_ref.
		/// </summary>
		IntPtr id_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterFinish' and count(parameter)=2 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='boolean']]"
		[Register ("onFooterFinish", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;Z)V", "GetOnFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZHandler")]
		public unsafe void OnFooterFinish (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter p0, bool p1)
		{
			// Looks the ID up only on first use; JNI matches on both the name and the descriptor,
			// so changing the trailing Z to I, for example, would ask for an onFooterFinish taking
			// an int that the interface does not declare.
			if (id_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z == IntPtr.Zero)
				id_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z = JNIEnv.GetMethodID (class_ref, "onFooterFinish", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;Z)V");
			// Two JValue slots on the stack, one per Java parameter, filled in the order the
			// descriptor lists them; stack memory needs no freeing after the call.
			JValue* __args = stackalloc JValue [2];
			// A null managed footer is sent as a zero handle, which JNI reads as Java null;
			// otherwise the wrapper's existing handle is passed, with no new reference created
			// here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// Calls through the wrapped object's handle with the cached ID, so the implementation
			// in that object's Java class runs with the two packed arguments.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z, __args);
		}

		static Delegate? cb_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the finish handler, but _JniMarshal_PPLZFIII_V fits the longer list
		/// of n_OnFooterMoving: after the two pointers, one object handle, a bool, a float and
		/// three ints.
		/// </summary>
		static Delegate GetOnFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIIIHandler ()
		{
			if (cb_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII == null)
				cb_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZFIII_V) n_OnFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII);
			return cb_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII;
		}

		/// <summary>
		/// Only the footer handle needs converting; the bool, the float and the three ints arrive
		/// as plain values and are forwarded unchanged and in the same order.
		/// </summary>
		static void n_OnFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, float p2, int p3, int p4, int p5)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter? p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFooterMoving (p0!, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onFooterMoving method ID, kept separate from the other IDs because each
		/// Java method resolves to a distinct ID.
		/// </summary>
		IntPtr id_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterMoving' and count(parameter)=6 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='boolean'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("onFooterMoving", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;ZFIII)V", "GetOnFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIIIHandler")]
		public unsafe void OnFooterMoving (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter p0, bool p1, float p2, int p3, int p4, int p5)
		{
			// The part of the descriptor after the footer type, ZFIII, stands for boolean, float,
			// int, int, int in that order, and must line up with the six Java parameters.
			if (id_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII == IntPtr.Zero)
				id_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII = JNIEnv.GetMethodID (class_ref, "onFooterMoving", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;ZFIII)V");
			// Six slots: slot 0 takes the footer handle and slots 1 to 5 take p1 to p5; because
			// p3, p4 and p5 share a type, swapping two of them here would still compile and would
			// swap the values Java receives.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII, __args);
		}

		static Delegate? cb_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPLII_V, the same shape as the start-animator handler, since both
		/// callbacks take one object and two ints, but each keeps its own cached delegate field.
		/// </summary>
		static Delegate GetOnFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_IIHandler ()
		{
			if (cb_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II == null)
				cb_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II);
			return cb_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II;
		}

		/// <summary>
		/// Converts the footer handle with DoNotTransfer and passes the two ints straight through.
		/// </summary>
		static void n_OnFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter? p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFooterReleased (p0!, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterReleased' and count(parameter)=3 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onFooterReleased", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;II)V", "GetOnFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_IIHandler")]
		public unsafe void OnFooterReleased (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter p0, int p1, int p2)
		{
			// Descriptor with the footer type followed by II, two ints; the name string is what
			// distinguishes it from onFooterStartAnimator, which has the same descriptor.
			if (id_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II == IntPtr.Zero)
				id_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II = JNIEnv.GetMethodID (class_ref, "onFooterReleased", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;II)V");
			// Three slots: the footer handle, then p1 and p2 in order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II, __args);
		}

		static Delegate? cb_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II;
#pragma warning disable 0169
		/// <summary>
		/// Same shape and marshal type as the released handler; only the n_ function it wraps
		/// differs, so the two Java methods reach different managed calls.
		/// </summary>
		static Delegate GetOnFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_IIHandler ()
		{
			if (cb_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II == null)
				cb_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II);
			return cb_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II;
		}

		/// <summary>
		/// Mirrors n_OnFooterReleased, forwarding to OnFooterStartAnimator instead.
		/// </summary>
		static void n_OnFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter? p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFooterStartAnimator (p0!, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onFooterStartAnimator' and count(parameter)=3 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshFooter'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onFooterStartAnimator", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;II)V", "GetOnFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_IIHandler")]
		public unsafe void OnFooterStartAnimator (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter p0, int p1, int p2)
		{
			// Identical descriptor to onFooterReleased; the two IDs differ only by the method name
			// passed here.
			if (id_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II == IntPtr.Zero)
				id_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II = JNIEnv.GetMethodID (class_ref, "onFooterStartAnimator", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;II)V");
			// Three slots filled in descriptor order: footer handle, p1, p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II, __args);
		}

		static Delegate? cb_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z;
#pragma warning disable 0169
		/// <summary>
		/// Header callbacks mirror the footer ones with IRefreshHeader in place of IRefreshFooter;
		/// the marshal shape stays _JniMarshal_PPLZ_V because both types cross as object handles.
		/// </summary>
		static Delegate GetOnHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZHandler ()
		{
			if (cb_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z == null)
				cb_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z);
			return cb_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z;
		}

		/// <summary>
		/// Converts the handle to IRefreshHeader, matching the RefreshHeader type in this method's
		/// Java descriptor.
		/// </summary>
		static void n_OnHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader? p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHeaderFinish (p0!, p1);
		}
#pragma warning restore 0169

		IntPtr id_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderFinish' and count(parameter)=2 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='boolean']]"
		[Register ("onHeaderFinish", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;Z)V", "GetOnHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZHandler")]
		public unsafe void OnHeaderFinish (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader p0, bool p1)
		{
			// The descriptor names RefreshHeader, so this ID is distinct from the onFooterFinish
			// one even though both methods take an object and a boolean.
			if (id_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z == IntPtr.Zero)
				id_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z = JNIEnv.GetMethodID (class_ref, "onHeaderFinish", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;Z)V");
			// Two slots: the header handle, then the bool.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z, __args);
		}

		static Delegate? cb_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII;
#pragma warning disable 0169
		/// <summary>
		/// Same marshal shape as the footer moving handler; the header and footer versions each
		/// keep their own static delegate.
		/// </summary>
		static Delegate GetOnHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIIIHandler ()
		{
			if (cb_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII == null)
				cb_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZFIII_V) n_OnHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII);
			return cb_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII;
		}

		/// <summary>
		/// Forwards six values, converting only the header handle.
		/// </summary>
		static void n_OnHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, float p2, int p3, int p4, int p5)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader? p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHeaderMoving (p0!, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderMoving' and count(parameter)=6 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='boolean'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("onHeaderMoving", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;ZFIII)V", "GetOnHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIIIHandler")]
		public unsafe void OnHeaderMoving (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader p0, bool p1, float p2, int p3, int p4, int p5)
		{
			// Descriptor is the header type followed by ZFIII, matching the six Java parameters in
			// order.
			if (id_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII == IntPtr.Zero)
				id_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII = JNIEnv.GetMethodID (class_ref, "onHeaderMoving", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;ZFIII)V");
			// Six slots in descriptor order; slot 0 is the header handle and slots 1 to 5 hold p1
			// to p5.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII, __args);
		}

		static Delegate? cb_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;
#pragma warning disable 0169
		/// <summary>
		/// Object plus two ints, so it shares _JniMarshal_PPLII_V with the other released and
		/// start-animator handlers.
		/// </summary>
		static Delegate GetOnHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler ()
		{
			if (cb_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II == null)
				cb_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II);
			return cb_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;
		}

		/// <summary>
		/// Converts the header handle with DoNotTransfer and passes both ints through unchanged.
		/// </summary>
		static void n_OnHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader? p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHeaderReleased (p0!, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderReleased' and count(parameter)=3 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onHeaderReleased", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)V", "GetOnHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler")]
		public unsafe void OnHeaderReleased (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader p0, int p1, int p2)
		{
			// Header type followed by two ints; the name string keeps it apart from
			// onHeaderStartAnimator.
			if (id_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II == IntPtr.Zero)
				id_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II = JNIEnv.GetMethodID (class_ref, "onHeaderReleased", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)V");
			// Three slots: header handle, p1, p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II, __args);
		}

		static Delegate? cb_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;
#pragma warning disable 0169
		/// <summary>
		/// Same marshal shape as the released handler, wrapping n_OnHeaderStartAnimator.
		/// </summary>
		static Delegate GetOnHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler ()
		{
			if (cb_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II == null)
				cb_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II);
			return cb_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;
		}

		/// <summary>
		/// Mirrors n_OnHeaderReleased, forwarding to OnHeaderStartAnimator.
		/// </summary>
		static void n_OnHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader? p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHeaderStartAnimator (p0!, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onHeaderStartAnimator' and count(parameter)=3 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onHeaderStartAnimator", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)V", "GetOnHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler")]
		public unsafe void OnHeaderStartAnimator (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader p0, int p1, int p2)
		{
			// Same descriptor as onHeaderReleased; only the method name differs.
			if (id_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II == IntPtr.Zero)
				id_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II = JNIEnv.GetMethodID (class_ref, "onHeaderStartAnimator", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)V");
			// Three slots in descriptor order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II, __args);
		}

		static Delegate? cb_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_;
#pragma warning disable 0169
		/// <summary>
		/// Single-argument callbacks use _JniMarshal_PPL_V: environment pointer, object pointer and
		/// one object handle, no result.
		/// </summary>
		static Delegate GetOnLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler ()
		{
			if (cb_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ == null)
				cb_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_);
			return cb_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_;
		}

		/// <summary>
		/// The one handle is converted to IRefreshLayout and forwarded.
		/// </summary>
		static void n_OnLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout? p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadMore (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onLoadMore' and count(parameter)=1 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshLayout']]"
		[Register ("onLoadMore", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)V", "GetOnLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler")]
		public unsafe void OnLoadMore (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p0)
		{
			// Descriptor with one RefreshLayout parameter and a void result.
			if (id_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ == IntPtr.Zero)
				id_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ = JNIEnv.GetMethodID (class_ref, "onLoadMore", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)V");
			// One slot, holding the layout handle or zero for null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_, __args);
		}

		static Delegate? cb_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_;
#pragma warning disable 0169
		/// <summary>
		/// Same shape as the load-more handler; the two are told apart only by the Java method
		/// names they are bound to.
		/// </summary>
		static Delegate GetOnRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler ()
		{
			if (cb_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ == null)
				cb_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_);
			return cb_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_;
		}

		/// <summary>
		/// Mirrors n_OnLoadMore, forwarding to OnRefresh.
		/// </summary>
		static void n_OnRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout? p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRefresh (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onRefresh' and count(parameter)=1 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshLayout']]"
		[Register ("onRefresh", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)V", "GetOnRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler")]
		public unsafe void OnRefresh (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p0)
		{
			// Same descriptor as onLoadMore; only the name differs.
			if (id_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ == IntPtr.Zero)
				id_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ = JNIEnv.GetMethodID (class_ref, "onRefresh", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)V");
			// One slot for the layout handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_, __args);
		}

		static Delegate? cb_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLL_V: after the two pointers come three object handles, since
		/// RefreshState values also cross JNI as object references.
		/// </summary>
		static Delegate GetOnStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Handler ()
		{
			if (cb_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ == null)
				cb_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_);
			return cb_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_;
		}

		/// <summary>
		/// All three arguments arrive as handles and each is mapped with DoNotTransfer, since Java
		/// keeps ownership of every reference it passes.
		/// </summary>
		static void n_OnStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout? p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 and p2 share one type, so their order here is the only thing keeping the second
			// and third Java arguments apart.
			global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState? p1 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState? p2 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState> (native_p2, JniHandleOwnership.DoNotTransfer);
			// All three are forwarded in Java's order; the ! operators add no runtime null checks.
			__this.OnStateChanged (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		IntPtr id_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout.listener']/interface[@name='OnMultiListener']/method[@name='onStateChanged' and count(parameter)=3 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshLayout'] and parameter[2][@type='com.scwang.smart.refresh.layout.constant.RefreshState'] and parameter[3][@type='com.scwang.smart.refresh.layout.constant.RefreshState']]"
		[Register ("onStateChanged", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;Lcom/scwang/smart/refresh/layout/constant/RefreshState;Lcom/scwang/smart/refresh/layout/constant/RefreshState;)V", "GetOnStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Handler")]
		public unsafe void OnStateChanged (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p0, global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState p1, global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState p2)
		{
			// Descriptor with three object parameters, a RefreshLayout followed by two
			// RefreshState values, and a void result.
			if (id_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ == IntPtr.Zero)
				id_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;Lcom/scwang/smart/refresh/layout/constant/RefreshState;Lcom/scwang/smart/refresh/layout/constant/RefreshState;)V");
			// Three slots, one per object argument.
			JValue* __args = stackalloc JValue [3];
			// Each argument is null-checked on its own, so any of the three can be sent as Java
			// null independently of the others.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Completes the outgoing call with all three handles in descriptor order.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_, __args);
		}

	}
}
