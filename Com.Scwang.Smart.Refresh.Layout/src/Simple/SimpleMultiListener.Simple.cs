/*
 * Exposes the Java class com/scwang/smart/refresh/layout/simple/SimpleMultiListener to .NET as a
 * managed peer that implements the multi, refresh, load-more, refresh-and-load-more and
 * state-change listener interfaces. Calls run in two directions. Each public virtual On... method
 * packs its arguments into JNI values and invokes the matching Java method on the peer. Each
 * static n_ method is the entry point Java calls; it looks up the managed object and arguments and
 * calls that same virtual method, so a managed override runs. Every Java method has a static
 * Delegate field and a Get...Handler connector that builds its n_ callback once and caches it, and
 * all members share the static _members table of class and method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Scwang.Smart.Refresh.Layout.Simple {
	/// <summary>
	/// The attribute binds this type to the Java class name. DoNotGenerateAcw=true marks the Java
	/// class as already existing, so no Java wrapper class is written for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/scwang/smart/refresh/layout/simple/SimpleMultiListener", DoNotGenerateAcw=true)]
	public class SimpleMultiListener : global::Java.Lang.Object, global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnMultiListener, global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnRefreshLoadMoreListener, global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnLoadMoreListener, global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnRefreshListener, global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnStateChangedListener {
		/// <summary>
		/// Holds one lookup table for the whole type, keyed by the Java class name. Its
		/// InstanceMethods resolve method ids from the "name.descriptor" strings below, so a
		/// misspelt string fails only when that method is first looked up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scwang/smart/refresh/layout/simple/SimpleMultiListener", typeof (SimpleMultiListener));

		/// <summary>
		/// Gives other code in the assembly the JNI handle of the Java class, taken from the shared
		/// _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base, so its lookups use this class and
		/// not a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI handle to the base type as its threshold class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the type registered in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// the passed reference. No Java constructor runs here.
		/// </summary>
		protected SimpleMultiListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds to the Java no-argument constructor, whose descriptor is "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SimpleMultiListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means this instance is already bound to a Java object, so creating
			// a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than SimpleMultiListener, so the creation step can
			// take a managed subclass into account. null stands for the empty argument list of
			// "()V".
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new Java object to this instance, and TransferLocalRef makes the instance
			// owner of the local reference the start step returned. This must happen before the
			// finish step, which needs the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that now has a handle, completing the
			// three-step start, bind, finish order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the callback delegate for onFooterFinish. It stays null until the connector below
		/// is first called.
		/// </summary>
		static Delegate? cb_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z;

		/// <summary>
		/// The third attribute argument names the connector method. That string must match
		/// GetOnFooterFinish_..._ZHandler exactly, or the Java method cannot be linked back to
		/// n_OnFooterFinish_....
		/// </summary>
		[global::Android.Runtime.Register ("onFooterFinish", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;Z)V", "GetOnFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZHandler")]
		public virtual unsafe void OnFooterFinish (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter? footer, bool success)
		{
			// The descriptor (Lcom/.../RefreshFooter;Z)V reads as one object, then one boolean
			// (Z), returning void (V). That gives the two argument slots filled below.
			const string __id = "onFooterFinish.(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;Z)V";
			// The slots live on the stack and vanish on return. Their count must equal the
			// descriptor's parameter count.
			var __args = stackalloc JniArgumentValue [2];
			// A null footer is sent as IntPtr.Zero, which Java sees as null. Otherwise the cast
			// needs the footer to be a Java.Lang.Object, and any other implementation throws
			// InvalidCastException here.
			__args [0] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
			__args [1] = new JniArgumentValue (success);
			// Calls the Java onFooterFinish on this object's peer, using the id resolved from __id
			// and the packed slots.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The runtime calls this connector when linking the Java method to managed code. It
		/// returns the same delegate on every later call.
		/// </summary>
		static Delegate GetOnFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZHandler ()
		{
			// Builds the wrapper only while the cache is empty. The cast to the marshal delegate
			// type fixes the native signature, which must match n_OnFooterFinish_... parameter for
			// parameter.
			if (cb_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z is null)
				cb_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z);
			return cb_onFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z;
		}

		/// <summary>
		/// Java calls this with the JNI environment, the handle of the Java object, the footer
		/// handle and the raw boolean.
		/// </summary>
		static void n_OnFooterFinish_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_footer, bool success)
		{
			// Finds the managed instance for native__this. DoNotTransfer leaves the caller's
			// reference with Java. The ! performs no runtime check, it only silences the compiler.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The footer handle is resolved the same way. A null Java footer passes through as
			// whatever GetObject returns for a zero handle.
			var footer = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter> (native_footer, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed subclass's override receives the Java callback.
			__this.OnFooterFinish (footer, success);
		}

		/// <summary>
		/// Caches the onFooterMoving callback delegate, built on first need.
		/// </summary>
		static Delegate? cb_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII;

		[global::Android.Runtime.Register ("onFooterMoving", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;ZFIII)V", "GetOnFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIIIHandler")]
		public virtual unsafe void OnFooterMoving (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter? footer, bool isDragging, float percent, int offset, int footerHeight, int maxDragHeight)
		{
			const string __id = "onFooterMoving.(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;ZFIII)V";
			// Six slots, one per descriptor parameter, in the same order.
			var __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
			__args [1] = new JniArgumentValue (isDragging);
			__args [2] = new JniArgumentValue (percent);
			// Slots 3 to 5 are all ints, so Java takes their meaning only from position.
			// Reordering offset, footerHeight and maxDragHeight would still compile and run, but
			// would pass the wrong values.
			__args [3] = new JniArgumentValue (offset);
			__args [4] = new JniArgumentValue (footerHeight);
			__args [5] = new JniArgumentValue (maxDragHeight);
			// Invokes Java onFooterMoving on this peer with all six values.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIIIHandler ()
		{
			// Uses the same lazy cache as the other connectors. The marshal type's parameter list
			// must carry the bool, the float and the three ints after the two handles.
			if (cb_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII is null)
				cb_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZFIII_V) n_OnFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII);
			return cb_onFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII;
		}

		/// <summary>
		/// After env and this come the footer handle and the five primitives, unchanged from Java.
		/// </summary>
		static void n_OnFooterMoving_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_ZFIII (IntPtr jnienv, IntPtr native__this, IntPtr native_footer, bool isDragging, float percent, int offset, int footerHeight, int maxDragHeight)
		{
			// Resolves the managed instance without taking over Java's reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var footer = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter> (native_footer, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the arguments in descriptor order to the virtual method.
			__this.OnFooterMoving (footer, isDragging, percent, offset, footerHeight, maxDragHeight);
		}

		/// <summary>
		/// Caches the onFooterReleased callback delegate.
		/// </summary>
		static Delegate? cb_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II;

		[global::Android.Runtime.Register ("onFooterReleased", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;II)V", "GetOnFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_IIHandler")]
		public virtual unsafe void OnFooterReleased (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter? footer, int footerHeight, int maxDragHeight)
		{
			// (Lcom/.../RefreshFooter;II)V is an object followed by two ints, returning void.
			const string __id = "onFooterReleased.(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;II)V";
			// Three slots: the footer, then footerHeight and maxDragHeight.
			var __args = stackalloc JniArgumentValue [3];
			// The null footer maps to IntPtr.Zero, as in the other footer methods.
			__args [0] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
			__args [1] = new JniArgumentValue (footerHeight);
			__args [2] = new JniArgumentValue (maxDragHeight);
			// Invokes Java onFooterReleased on this object's peer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_IIHandler ()
		{
			// Builds the wrapper around n_OnFooterReleased_... once, then reuses it.
			if (cb_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II is null)
				cb_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II);
			return cb_onFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II;
		}

		/// <summary>
		/// Java entry point for onFooterReleased: two handles, then the two int values.
		/// </summary>
		static void n_OnFooterReleased_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II (IntPtr jnienv, IntPtr native__this, IntPtr native_footer, int footerHeight, int maxDragHeight)
		{
			// Finds the managed instance for the Java object. DoNotTransfer keeps ownership with
			// the caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var footer = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter> (native_footer, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so overrides see the release event.
			__this.OnFooterReleased (footer, footerHeight, maxDragHeight);
		}

		/// <summary>
		/// Caches the onFooterStartAnimator callback delegate.
		/// </summary>
		static Delegate? cb_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II;

		[global::Android.Runtime.Register ("onFooterStartAnimator", "(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;II)V", "GetOnFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_IIHandler")]
		public virtual unsafe void OnFooterStartAnimator (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter? footer, int headerHeight, int maxDragHeight)
		{
			// The descriptor matches onFooterReleased, one object and two ints. Only the Java
			// method name differs.
			const string __id = "onFooterStartAnimator.(Lcom/scwang/smart/refresh/layout/api/RefreshFooter;II)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
			// Values go by position. headerHeight fills the first int slot of this footer method.
			__args [1] = new JniArgumentValue (headerHeight);
			__args [2] = new JniArgumentValue (maxDragHeight);
			// Invokes Java onFooterStartAnimator with the footer and the two ints.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_IIHandler ()
		{
			// Lazy cache. It shares its marshal delegate type with onFooterReleased because the
			// native signatures match.
			if (cb_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II is null)
				cb_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II);
			return cb_onFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II;
		}

		/// <summary>
		/// The two ints arrive in the order Java passed them and keep that order on the way to the
		/// virtual method.
		/// </summary>
		static void n_OnFooterStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshFooter_II (IntPtr jnienv, IntPtr native__this, IntPtr native_footer, int headerHeight, int maxDragHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var footer = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshFooter> (native_footer, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call to the managed handler with the resolved footer.
			__this.OnFooterStartAnimator (footer, headerHeight, maxDragHeight);
		}

		/// <summary>
		/// Caches the onHeaderFinish callback delegate. The header methods mirror the footer ones,
		/// with IRefreshHeader and RefreshHeader in place of the footer types.
		/// </summary>
		static Delegate? cb_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z;

		[global::Android.Runtime.Register ("onHeaderFinish", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;Z)V", "GetOnHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZHandler")]
		public virtual unsafe void OnHeaderFinish (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader? header, bool success)
		{
			// (Lcom/.../RefreshHeader;Z)V: a header object and a boolean.
			const string __id = "onHeaderFinish.(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;Z)V";
			var __args = stackalloc JniArgumentValue [2];
			// A null header becomes IntPtr.Zero. A non-null header must be a Java.Lang.Object for
			// the cast to succeed.
			__args [0] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
			__args [1] = new JniArgumentValue (success);
			// Invokes Java onHeaderFinish on the peer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZHandler ()
		{
			// The marshal type is the same one onFooterFinish uses, since both take one object and
			// one boolean.
			if (cb_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z is null)
				cb_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z);
			return cb_onHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z;
		}

		static void n_OnHeaderFinish_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_header, bool success)
		{
			// Resolves the instance, then the header, neither taking over Java's references.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader> (native_header, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual OnHeaderFinish.
			__this.OnHeaderFinish (header, success);
		}

		/// <summary>
		/// Caches the onHeaderMoving callback delegate.
		/// </summary>
		static Delegate? cb_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII;

		[global::Android.Runtime.Register ("onHeaderMoving", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;ZFIII)V", "GetOnHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIIIHandler")]
		public virtual unsafe void OnHeaderMoving (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader? header, bool isDragging, float percent, int offset, int headerHeight, int maxDragHeight)
		{
			// ZFIII after the header object: a boolean, a float, then three ints, six parameters
			// in all.
			const string __id = "onHeaderMoving.(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;ZFIII)V";
			// Six slots, filled in descriptor order.
			var __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
			__args [1] = new JniArgumentValue (isDragging);
			__args [2] = new JniArgumentValue (percent);
			// offset, headerHeight and maxDragHeight share the int type, so only their positions
			// tell Java which is which.
			__args [3] = new JniArgumentValue (offset);
			__args [4] = new JniArgumentValue (headerHeight);
			__args [5] = new JniArgumentValue (maxDragHeight);
			// Invokes Java onHeaderMoving with the six values.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIIIHandler ()
		{
			// Builds the n_OnHeaderMoving_... wrapper on first request only.
			if (cb_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII is null)
				cb_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZFIII_V) n_OnHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII);
			return cb_onHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII;
		}

		/// <summary>
		/// Receives the header handle and five primitives exactly as Java sent them.
		/// </summary>
		static void n_OnHeaderMoving_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ZFIII (IntPtr jnienv, IntPtr native__this, IntPtr native_header, bool isDragging, float percent, int offset, int headerHeight, int maxDragHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader> (native_header, JniHandleOwnership.DoNotTransfer)!;
			// The arguments go to the managed method in the same order as the descriptor.
			__this.OnHeaderMoving (header, isDragging, percent, offset, headerHeight, maxDragHeight);
		}

		/// <summary>
		/// Caches the onHeaderReleased callback delegate.
		/// </summary>
		static Delegate? cb_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;

		[global::Android.Runtime.Register ("onHeaderReleased", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)V", "GetOnHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler")]
		public virtual unsafe void OnHeaderReleased (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader? header, int headerHeight, int maxDragHeight)
		{
			// One header object and two ints, returning void.
			const string __id = "onHeaderReleased.(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
			__args [1] = new JniArgumentValue (headerHeight);
			__args [2] = new JniArgumentValue (maxDragHeight);
			// Invokes Java onHeaderReleased on the peer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler ()
		{
			// Lazy creation, sharing the two-int marshal type with the footer release and animator
			// methods.
			if (cb_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II is null)
				cb_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II);
			return cb_onHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;
		}

		/// <summary>
		/// Java entry point for onHeaderReleased.
		/// </summary>
		static void n_OnHeaderReleased_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II (IntPtr jnienv, IntPtr native__this, IntPtr native_header, int headerHeight, int maxDragHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader> (native_header, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch to the managed release handler.
			__this.OnHeaderReleased (header, headerHeight, maxDragHeight);
		}

		/// <summary>
		/// Caches the onHeaderStartAnimator callback delegate.
		/// </summary>
		static Delegate? cb_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;

		[global::Android.Runtime.Register ("onHeaderStartAnimator", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)V", "GetOnHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler")]
		public virtual unsafe void OnHeaderStartAnimator (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader? header, int footerHeight, int maxDragHeight)
		{
			const string __id = "onHeaderStartAnimator.(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
			// Values go by position. footerHeight fills the first int slot of this header method.
			__args [1] = new JniArgumentValue (footerHeight);
			__args [2] = new JniArgumentValue (maxDragHeight);
			// Invokes Java onHeaderStartAnimator with the header and two ints.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler ()
		{
			// Builds the wrapper once and reuses it afterwards.
			if (cb_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II is null)
				cb_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II);
			return cb_onHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;
		}

		/// <summary>
		/// The ints keep Java's order from this entry point to the managed call.
		/// </summary>
		static void n_OnHeaderStartAnimator_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II (IntPtr jnienv, IntPtr native__this, IntPtr native_header, int footerHeight, int maxDragHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader> (native_header, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call to the managed handler.
			__this.OnHeaderStartAnimator (header, footerHeight, maxDragHeight);
		}

		/// <summary>
		/// Caches the onLoadMore callback delegate.
		/// </summary>
		static Delegate? cb_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_;

		[global::Android.Runtime.Register ("onLoadMore", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)V", "GetOnLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler")]
		public virtual unsafe void OnLoadMore (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout? refreshLayout)
		{
			// (Lcom/.../RefreshLayout;)V takes a single object and returns void.
			const string __id = "onLoadMore.(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A single slot: the layout handle, or IntPtr.Zero for null.
			__args [0] = new JniArgumentValue ((refreshLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) refreshLayout).Handle);
			// Invokes Java onLoadMore on this object's peer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler ()
		{
			// The marshal type carries just one object handle after env and this.
			if (cb_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ is null)
				cb_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_);
			return cb_onLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_;
		}

		/// <summary>
		/// Java entry point for onLoadMore, taking the layout handle.
		/// </summary>
		static void n_OnLoadMore_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_refreshLayout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the layout without taking over the caller's reference. The ! does not guard
			// against null.
			var refreshLayout = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (native_refreshLayout, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so an override handles the load-more request.
			__this.OnLoadMore (refreshLayout);
		}

		/// <summary>
		/// Caches the onRefresh callback delegate.
		/// </summary>
		static Delegate? cb_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_;

		[global::Android.Runtime.Register ("onRefresh", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)V", "GetOnRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler")]
		public virtual unsafe void OnRefresh (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout? refreshLayout)
		{
			// The same one-object descriptor as onLoadMore, under the Java name onRefresh.
			const string __id = "onRefresh.(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((refreshLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) refreshLayout).Handle);
			// Invokes Java onRefresh with the single layout argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Handler ()
		{
			// Shares onLoadMore's marshal type, since both native signatures take one object.
			if (cb_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ is null)
				cb_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_);
			return cb_onRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_;
		}

		/// <summary>
		/// Java entry point for onRefresh.
		/// </summary>
		static void n_OnRefresh_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_refreshLayout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var refreshLayout = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (native_refreshLayout, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual OnRefresh on the resolved instance.
			__this.OnRefresh (refreshLayout);
		}

		/// <summary>
		/// Caches the onStateChanged callback delegate.
		/// </summary>
		static Delegate? cb_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_;

		[global::Android.Runtime.Register ("onStateChanged", "(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;Lcom/scwang/smart/refresh/layout/constant/RefreshState;Lcom/scwang/smart/refresh/layout/constant/RefreshState;)V", "GetOnStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Handler")]
		public virtual unsafe void OnStateChanged (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout? refreshLayout, global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState? oldState, global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState? newState)
		{
			// The descriptor lists three objects, a RefreshLayout and then two RefreshState
			// values, all returning void.
			const string __id = "onStateChanged.(Lcom/scwang/smart/refresh/layout/api/RefreshLayout;Lcom/scwang/smart/refresh/layout/constant/RefreshState;Lcom/scwang/smart/refresh/layout/constant/RefreshState;)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((refreshLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) refreshLayout).Handle);
			// RefreshState values cross as Java object handles, so a null old or new state becomes
			// IntPtr.Zero.
			__args [1] = new JniArgumentValue ((oldState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldState).Handle);
			__args [2] = new JniArgumentValue ((newState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
			// Invokes Java onStateChanged with the layout and both states.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Handler ()
		{
			// The marshal type must take three object handles after env and this.
			if (cb_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ is null)
				cb_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_);
			return cb_onStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_;
		}

		/// <summary>
		/// Java entry point: after env and this come the layout handle, then the old state, then
		/// the new state.
		/// </summary>
		static void n_OnStateChanged_Lcom_scwang_smart_refresh_layout_api_RefreshLayout_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_refreshLayout, IntPtr native_oldState, IntPtr native_newState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleMultiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var refreshLayout = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (native_refreshLayout, JniHandleOwnership.DoNotTransfer)!;
			// Each state handle is resolved separately, and neither takes over Java's reference.
			var oldState = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState> (native_oldState, JniHandleOwnership.DoNotTransfer)!;
			var newState = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState> (native_newState, JniHandleOwnership.DoNotTransfer)!;
			// The old state comes before the new one here, as it does in the descriptor.
			__this.OnStateChanged (refreshLayout, oldState, newState);
		}
	}
}
