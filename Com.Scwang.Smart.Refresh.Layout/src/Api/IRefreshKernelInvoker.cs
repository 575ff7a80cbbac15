/*
 * Lets managed code call a Java RefreshKernel object through JNI, and lets Java call back into a
 * managed IRefreshKernel. On the outgoing side, each managed member looks up and caches a Java
 * method ID against this instance's runtime class, packs its arguments into a stack-allocated
 * JValue array, calls the Java method and wraps the returned local reference as a managed object.
 * On the incoming side, each static n_ method resolves the managed peer for the Java this, calls
 * the matching managed member and hands back a new local handle; each Get...Handler method builds
 * that callback delegate once and caches it in a static field. The constructor checks the handle's
 * type and keeps a global reference to the object's class, which every method ID lookup needs, and
 * Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Scwang.Smart.Refresh.Layout.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scwang.smart.refresh.layout.api']/interface[@name='RefreshKernel']"
	[global::Android.Runtime.Register ("com/scwang/smart/refresh/layout/api/RefreshKernel", DoNotGenerateAcw=true)]
	internal class IRefreshKernelInvoker : global::Java.Lang.Object, global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel {
		/// <summary>
		/// Global reference to the Java class of this particular instance, taken from
		/// GetObjectClass, rather than to the interface type; all GetMethodID lookups below run
		/// against it. It is set in the constructor and released and zeroed in Dispose, so it is
		/// non-zero for the whole usable life of the invoker.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the RefreshKernel interface type held by the shared _members. It is read only
		/// by Validate for the instance check, so it stays independent of any one object's class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Every instance returns the same static _members, which binds the Java interface name to
		/// this invoker type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Base Java.Lang.Object lookups use the per-instance class_ref, so they resolve against
		/// the object's real Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is IRefreshKernelInvoker, as the
		/// threshold type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get an IRefreshKernel back, delegating to the
		/// generic Java.Lang.Object.GetObject; transfer states whether the wrapper takes over the
		/// handle or leaves it with the caller.
		/// </summary>
		public static new global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor argument list, so a wrong handle throws before the
		/// base object takes ownership of it. For example, a handle to an object whose class does
		/// not implement RefreshKernel throws InvalidCastException naming that object's class and
		/// the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scwang.smart.refresh.layout.api.RefreshKernel"));
			return handle;
		}

		/// <summary>
		/// The zero check and the reset after it make a second Dispose skip DeleteGlobalRef, so the
		/// same global reference is never deleted twice. The class reference is released before
		/// base.Dispose tears down the peer itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Runs Validate first, then caches the object's class. Every method ID lookup in this
		/// class depends on class_ref being set here.
		/// </summary>
		public IRefreshKernelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so it outlives this call, and the local
			// one is deleted so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache shared by all instances; it stays null until Java first asks for the
		/// getRefreshContent callback.
		/// </summary>
		static Delegate cb_getRefreshContent;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate around n_GetRefreshContent on first request and returns the
		/// cached one afterwards. The cast fixes which delegate type the wrapper is built for.
		/// </summary>
		static Delegate GetGetRefreshContentHandler ()
		{
			if (cb_getRefreshContent == null)
				cb_getRefreshContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRefreshContent);
			return cb_getRefreshContent;
		}

		/// <summary>
		/// Entry point for calls from Java. The native this reference belongs to the Java caller,
		/// hence DoNotTransfer. The managed RefreshContent is read and returned as a fresh local
		/// handle that Java will own.
		/// </summary>
		static IntPtr n_GetRefreshContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RefreshContent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero means getRefreshContent has not been looked up yet
		/// against class_ref. Two invokers over the same Java class each do their own first lookup.
		/// </summary>
		IntPtr id_getRefreshContent;
		public global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContent RefreshContent {
			get {
				// The signature takes no arguments and returns a RefreshContent object.
				// CallObjectMethod returns a local reference, and TransferLocalRef lets the
				// managed wrapper take it over and release it.
				if (id_getRefreshContent == IntPtr.Zero)
					id_getRefreshContent = JNIEnv.GetMethodID (class_ref, "getRefreshContent", "()Lcom/scwang/smart/refresh/layout/api/RefreshContent;");
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContent> (JNIEnv.CallObjectMethod (Handle, id_getRefreshContent), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static callback cache for getRefreshLayout, filled on first request.
		/// </summary>
		static Delegate cb_getRefreshLayout;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_GetRefreshLayout once and reuses it on later requests.
		/// </summary>
		static Delegate GetGetRefreshLayoutHandler ()
		{
			if (cb_getRefreshLayout == null)
				cb_getRefreshLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRefreshLayout);
			return cb_getRefreshLayout;
		}

		/// <summary>
		/// Resolves the managed peer for the Java this without taking ownership, reads its
		/// RefreshLayout and returns it as a new local handle.
		/// </summary>
		static IntPtr n_GetRefreshLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RefreshLayout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of RefreshLayout resolves the method ID.
		/// </summary>
		IntPtr id_getRefreshLayout;
		public global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout RefreshLayout {
			get {
				// Same pattern as RefreshContent: one lookup, then a no-argument call whose
				// local-reference result is handed to the wrapper with TransferLocalRef.
				if (id_getRefreshLayout == IntPtr.Zero)
					id_getRefreshLayout = JNIEnv.GetMethodID (class_ref, "getRefreshLayout", "()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;");
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (JNIEnv.CallObjectMethod (Handle, id_getRefreshLayout), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static callback cache for animSpinner, which takes one int.
		/// </summary>
		static Delegate cb_animSpinner_I;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_AnimSpinner_I in a delegate whose shape matches an int argument and a reference
		/// return.
		/// </summary>
		static Delegate GetAnimSpinner_IHandler ()
		{
			if (cb_animSpinner_I == null)
				cb_animSpinner_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_AnimSpinner_I);
			return cb_animSpinner_I;
		}

		/// <summary>
		/// Passes the Java int straight through to the managed AnimSpinner and returns the
		/// resulting ValueAnimator as a local handle.
		/// </summary>
		static IntPtr n_AnimSpinner_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnimSpinner (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for animSpinner(I), cached per instance after the first call.
		/// </summary>
		IntPtr id_animSpinner_I;
		/// <summary>
		/// Returns an Android ValueAnimator, not a RefreshKernel, so the result is wrapped as that
		/// Android type.
		/// </summary>
		public unsafe global::Android.Animation.ValueAnimator AnimSpinner (int p0)
		{
			if (id_animSpinner_I == IntPtr.Zero)
				id_animSpinner_I = JNIEnv.GetMethodID (class_ref, "animSpinner", "(I)Landroid/animation/ValueAnimator;");
			// Stack memory is enough here because the JValue array only has to live until
			// CallObjectMethod returns, which happens before this method exits.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (JNIEnv.CallObjectMethod (Handle, id_animSpinner_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for finishTwoLevel, which has no arguments.
		/// </summary>
		static Delegate cb_finishTwoLevel;
#pragma warning disable 0169
		static Delegate GetFinishTwoLevelHandler ()
		{
			if (cb_finishTwoLevel == null)
				cb_finishTwoLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FinishTwoLevel);
			return cb_finishTwoLevel;
		}

		/// <summary>
		/// Calls the managed FinishTwoLevel on the resolved peer and returns its RefreshKernel
		/// result as a local handle.
		/// </summary>
		static IntPtr n_FinishTwoLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FinishTwoLevel ());
		}
#pragma warning restore 0169

		IntPtr id_finishTwoLevel;
		/// <summary>
		/// No arguments are packed. The returned Java RefreshKernel is wrapped again through
		/// GetObject, so callers get back an IRefreshKernel whatever its underlying Java object is.
		/// </summary>
		public global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel FinishTwoLevel ()
		{
			if (id_finishTwoLevel == IntPtr.Zero)
				id_finishTwoLevel = JNIEnv.GetMethodID (class_ref, "finishTwoLevel", "()Lcom/scwang/smart/refresh/layout/api/RefreshKernel;");
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (JNIEnv.CallObjectMethod (Handle, id_finishTwoLevel), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for moveSpinner, which takes an int and a bool.
		/// </summary>
		static Delegate cb_moveSpinner_IZ;
#pragma warning disable 0169
		static Delegate GetMoveSpinner_IZHandler ()
		{
			if (cb_moveSpinner_IZ == null)
				cb_moveSpinner_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n_MoveSpinner_IZ);
			return cb_moveSpinner_IZ;
		}

		/// <summary>
		/// The Java int and boolean arrive already converted to int and bool and are forwarded in
		/// the same order.
		/// </summary>
		static IntPtr n_MoveSpinner_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MoveSpinner (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_moveSpinner_IZ;
		/// <summary>
		/// Arguments must be placed in the same order as the (IZ) signature: slot 0 holds the int
		/// and slot 1 the bool. Swapping them would pass values that do not match the declared
		/// parameter types.
		/// </summary>
		public unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel MoveSpinner (int p0, bool p1)
		{
			if (id_moveSpinner_IZ == IntPtr.Zero)
				id_moveSpinner_IZ = JNIEnv.GetMethodID (class_ref, "moveSpinner", "(IZ)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (JNIEnv.CallObjectMethod (Handle, id_moveSpinner_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for requestDefaultTranslationContentFor, which takes a component
		/// and a bool.
		/// </summary>
		static Delegate cb_requestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z;
#pragma warning disable 0169
		static Delegate GetRequestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_ZHandler ()
		{
			if (cb_requestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z == null)
				cb_requestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_RequestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z);
			return cb_requestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z;
		}

		/// <summary>
		/// The component argument is a reference owned by the Java caller, so it is wrapped with
		/// DoNotTransfer, just as the this reference is.
		/// </summary>
		static IntPtr n_RequestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestDefaultTranslationContentFor (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for requestDefaultTranslationContentFor, resolved on first use.
		/// </summary>
		IntPtr id_requestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z;
		public unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel RequestDefaultTranslationContentFor (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent p0, bool p1)
		{
			if (id_requestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z == IntPtr.Zero)
				id_requestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z = JNIEnv.GetMethodID (class_ref, "requestDefaultTranslationContentFor", "(Lcom/scwang/smart/refresh/layout/api/RefreshComponent;Z)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;");
			JValue* __args = stackalloc JValue [2];
			// A null component is sent as a zero handle, which Java receives as null. Otherwise p0
			// is cast to Java.Lang.Object to read its Handle, so an IRefreshComponent
			// implementation that is not a Java.Lang.Object makes this cast throw
			// InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (JNIEnv.CallObjectMethod (Handle, id_requestDefaultTranslationContentFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for requestDrawBackgroundFor, which takes a component and an int.
		/// </summary>
		static Delegate cb_requestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_I;
#pragma warning disable 0169
		static Delegate GetRequestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_IHandler ()
		{
			if (cb_requestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_I == null)
				cb_requestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_RequestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_I);
			return cb_requestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_I;
		}

		/// <summary>
		/// Wraps the component reference without taking ownership, then forwards it together with
		/// the int.
		/// </summary>
		static IntPtr n_RequestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestDrawBackgroundFor (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_requestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_I;
		/// <summary>
		/// Same null-to-zero-handle rule for the component as above; the int goes in slot 1 to
		/// match the (…;I) signature.
		/// </summary>
		public unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel RequestDrawBackgroundFor (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent p0, int p1)
		{
			if (id_requestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_I == IntPtr.Zero)
				id_requestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_I = JNIEnv.GetMethodID (class_ref, "requestDrawBackgroundFor", "(Lcom/scwang/smart/refresh/layout/api/RefreshComponent;I)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (JNIEnv.CallObjectMethod (Handle, id_requestDrawBackgroundFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for requestFloorDuration, which takes one int.
		/// </summary>
		static Delegate cb_requestFloorDuration_I;
#pragma warning disable 0169
		static Delegate GetRequestFloorDuration_IHandler ()
		{
			if (cb_requestFloorDuration_I == null)
				cb_requestFloorDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RequestFloorDuration_I);
			return cb_requestFloorDuration_I;
		}

		/// <summary>
		/// Forwards the int to the managed RequestFloorDuration and returns its result as a local
		/// handle.
		/// </summary>
		static IntPtr n_RequestFloorDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestFloorDuration (p0));
		}
#pragma warning restore 0169

		IntPtr id_requestFloorDuration_I;
		/// <summary>
		/// Packs the single int argument and returns the RefreshKernel that Java hands back.
		/// </summary>
		public unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel RequestFloorDuration (int p0)
		{
			if (id_requestFloorDuration_I == IntPtr.Zero)
				id_requestFloorDuration_I = JNIEnv.GetMethodID (class_ref, "requestFloorDuration", "(I)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (JNIEnv.CallObjectMethod (Handle, id_requestFloorDuration_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for requestNeedTouchEventFor, which takes a component and a bool.
		/// </summary>
		static Delegate cb_requestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z;
#pragma warning disable 0169
		static Delegate GetRequestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_ZHandler ()
		{
			if (cb_requestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z == null)
				cb_requestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_RequestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z);
			return cb_requestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z;
		}

		/// <summary>
		/// The component is wrapped with DoNotTransfer because the Java caller still owns its
		/// reference.
		/// </summary>
		static IntPtr n_RequestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestNeedTouchEventFor (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_requestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z;
		/// <summary>
		/// The component becomes a zero handle when null, and the bool fills slot 1 to match the
		/// (…;Z) signature.
		/// </summary>
		public unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel RequestNeedTouchEventFor (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent p0, bool p1)
		{
			if (id_requestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z == IntPtr.Zero)
				id_requestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z = JNIEnv.GetMethodID (class_ref, "requestNeedTouchEventFor", "(Lcom/scwang/smart/refresh/layout/api/RefreshComponent;Z)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (JNIEnv.CallObjectMethod (Handle, id_requestNeedTouchEventFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for requestRemeasureHeightFor, whose only argument is a component.
		/// </summary>
		static Delegate cb_requestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_;
#pragma warning disable 0169
		static Delegate GetRequestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_Handler ()
		{
			if (cb_requestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_ == null)
				cb_requestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RequestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_);
			return cb_requestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_;
		}

		/// <summary>
		/// Wraps the single component argument without ownership transfer and forwards it.
		/// </summary>
		static IntPtr n_RequestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestRemeasureHeightFor (p0));
		}
#pragma warning restore 0169

		IntPtr id_requestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_;
		/// <summary>
		/// A one-slot JValue array carries the component handle, or zero when p0 is null.
		/// </summary>
		public unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel RequestRemeasureHeightFor (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent p0)
		{
			if (id_requestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_ == IntPtr.Zero)
				id_requestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_ = JNIEnv.GetMethodID (class_ref, "requestRemeasureHeightFor", "(Lcom/scwang/smart/refresh/layout/api/RefreshComponent;)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (JNIEnv.CallObjectMethod (Handle, id_requestRemeasureHeightFor_Lcom_scwang_smart_refresh_layout_api_RefreshComponent_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for setState, whose argument is a RefreshState object.
		/// </summary>
		static Delegate cb_setState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_;
#pragma warning disable 0169
		static Delegate GetSetState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Handler ()
		{
			if (cb_setState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ == null)
				cb_setState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_);
			return cb_setState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_;
		}

		/// <summary>
		/// RefreshState is wrapped as its concrete class rather than an interface; the reference
		/// remains owned by the Java caller.
		/// </summary>
		static IntPtr n_SetState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState p0 = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetState (p0));
		}
#pragma warning restore 0169

		IntPtr id_setState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_;
		/// <summary>
		/// The state is passed as an object reference, not as a number, so a null state reaches
		/// Java as null through the zero handle.
		/// </summary>
		public unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel SetState (global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState p0)
		{
			if (id_setState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ == IntPtr.Zero)
				id_setState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ = JNIEnv.GetMethodID (class_ref, "setState", "(Lcom/scwang/smart/refresh/layout/constant/RefreshState;)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (JNIEnv.CallObjectMethod (Handle, id_setState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for startTwoLevel, which takes one bool.
		/// </summary>
		static Delegate cb_startTwoLevel_Z;
#pragma warning disable 0169
		static Delegate GetStartTwoLevel_ZHandler ()
		{
			if (cb_startTwoLevel_Z == null)
				cb_startTwoLevel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_StartTwoLevel_Z);
			return cb_startTwoLevel_Z;
		}

		/// <summary>
		/// Forwards the Java boolean, already converted to bool, to the managed StartTwoLevel.
		/// </summary>
		static IntPtr n_StartTwoLevel_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartTwoLevel (p0));
		}
#pragma warning restore 0169

		IntPtr id_startTwoLevel_Z;
		/// <summary>
		/// Packs the bool into the single slot required by the (Z) signature and wraps the returned
		/// RefreshKernel.
		/// </summary>
		public unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel StartTwoLevel (bool p0)
		{
			if (id_startTwoLevel_Z == IntPtr.Zero)
				id_startTwoLevel_Z = JNIEnv.GetMethodID (class_ref, "startTwoLevel", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshKernel;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (JNIEnv.CallObjectMethod (Handle, id_startTwoLevel_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The static initializer runs before any static member of this class is used, so
		/// java_class_ref and Validate can rely on _members when the first invoker is constructed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scwang/smart/refresh/layout/api/RefreshKernel", typeof (IRefreshKernelInvoker));
	}
}
