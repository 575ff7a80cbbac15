/*
 * Binds the boolean, int and float configuration setters of SmartRefreshLayout to their Java
 * methods. A setter is built from three kinds of member. A virtual C# method packs its one
 * argument into a stack block and invokes the Java method by its name-and-signature id. A static
 * n_ method receives the Java call and forwards it to that virtual method. A connector builds the
 * n_ delegate on first use and caches it in a cb_ field declared with the class's other members.
 * Every setter here returns an IRefreshLayout wrapper of whatever the Java method returns, so
 * calls can be chained.
 */
using System;
using AndroidX.Core.View;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Java.Util.Concurrent;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout;
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;
using Android.OS;

namespace Com.Scwang.Smart.Refresh.Layout {
	public partial class SmartRefreshLayout : global::Android.Views.ViewGroup, global::AndroidX.Core.View.INestedScrollingParent, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Called from Java with the peer pointer and an already-marshaled bool. The pointer is
		/// only borrowed to find the managed wrapper, whose virtual setter then runs, so a C#
		/// override of SetEnableClipFooterWhenFixedBehind sees Java-originated calls too.
		/// </summary>
		static IntPtr n_SetEnableClipFooterWhenFixedBehind_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableClipFooterWhenFixedBehind (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableClipFooterWhenFixedBehind' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableClipFooterWhenFixedBehind", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableClipFooterWhenFixedBehind_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableClipFooterWhenFixedBehind (bool enabled)
		{
			// The id must match the Java method exactly in name and (Z)…RefreshLayout signature.
			// It is a plain string, so a mismatch surfaces only when the call is made, not when
			// the code is built.
			const string __id = "setEnableClipFooterWhenFixedBehind.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			// __rm holds a JNI local reference to the returned Java object. Ownership passes to
			// the wrapper created on the next line.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Java-side entry for setEnableClipHeaderWhenFixedBehind. Apart from the target method, it
		/// takes the same borrow, forward and return steps as the footer variant above.
		/// </summary>
		static IntPtr n_SetEnableClipHeaderWhenFixedBehind_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableClipHeaderWhenFixedBehind (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableClipHeaderWhenFixedBehind' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableClipHeaderWhenFixedBehind", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableClipHeaderWhenFixedBehind_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableClipHeaderWhenFixedBehind (bool enabled)
		{
			const string __id = "setEnableClipHeaderWhenFixedBehind.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// enabled fills the single slot in the position the (Z) signature expects, converted
			// by JniArgumentValue to the JNI boolean form.
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// The Register attribute's third argument names this method. The first request creates the
		/// delegate, and every later request returns the instance in
		/// cb_setEnableClipHeaderWhenFixedBehind_Z, which the static field keeps referenced.
		/// </summary>
		static Delegate GetSetEnableClipHeaderWhenFixedBehind_ZHandler ()
		{
			if (cb_setEnableClipHeaderWhenFixedBehind_Z == null)
				cb_setEnableClipHeaderWhenFixedBehind_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableClipHeaderWhenFixedBehind_Z);
			return cb_setEnableClipHeaderWhenFixedBehind_Z;
		}
	
		/// <summary>
		/// JNIEnv.ToLocalJniHandle turns the managed result into a new local reference, which Java
		/// receives as the return value of setEnableFooterFollowWhenNoMoreData.
		/// </summary>
		static IntPtr n_SetEnableFooterFollowWhenNoMoreData_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableFooterFollowWhenNoMoreData (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableFooterFollowWhenNoMoreData' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableFooterFollowWhenNoMoreData", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableFooterFollowWhenNoMoreData_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableFooterFollowWhenNoMoreData (bool enabled)
		{
			// Nothing is cached on the C# side. Calling twice with the same value invokes the Java
			// method twice.
			const string __id = "setEnableFooterFollowWhenNoMoreData.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// The cast to _JniMarshal_PPZ_L picks the delegate whose parameters match the native
		/// signature: environment, object, boolean in, object handle out.
		/// </summary>
		static Delegate GetSetEnableFooterFollowWhenNoMoreData_ZHandler ()
		{
			if (cb_setEnableFooterFollowWhenNoMoreData_Z == null)
				cb_setEnableFooterFollowWhenNoMoreData_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableFooterFollowWhenNoMoreData_Z);
			return cb_setEnableFooterFollowWhenNoMoreData_Z;
		}
	
		/// <summary>
		/// __this comes from the jnienv overload of GetObject with DoNotTransfer, so the Java
		/// reference stays with the caller and is not deleted once the wrapper is found or made.
		/// </summary>
		static IntPtr n_SetEnableFooterTranslationContent_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableFooterTranslationContent (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableFooterTranslationContent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableFooterTranslationContent", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableFooterTranslationContent_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableFooterTranslationContent (bool enabled)
		{
			const string __id = "setEnableFooterTranslationContent.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			// InvokeVirtualObjectMethod is the variant used because the Java method returns an
			// object. The return type, not the bool argument, decides which Invoke…Method applies.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Cached the same way as the other boolean-setter connectors, in
		/// cb_setEnableFooterTranslationContent_Z.
		/// </summary>
		static Delegate GetSetEnableFooterTranslationContent_ZHandler ()
		{
			if (cb_setEnableFooterTranslationContent_Z == null)
				cb_setEnableFooterTranslationContent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableFooterTranslationContent_Z);
			return cb_setEnableFooterTranslationContent_Z;
		}
	
		/// <summary>
		/// Same shape as the footer-translation entry point; only the Java method differs.
		/// </summary>
		static IntPtr n_SetEnableHeaderTranslationContent_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableHeaderTranslationContent (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableHeaderTranslationContent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableHeaderTranslationContent", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableHeaderTranslationContent_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableHeaderTranslationContent (bool enabled)
		{
			const string __id = "setEnableHeaderTranslationContent.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java return type is the RefreshLayout interface. The wrapped object is not
			// checked to be this layout.
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Lazily creates and caches the delegate for n_SetEnableHeaderTranslationContent_Z.
		/// </summary>
		static Delegate GetSetEnableHeaderTranslationContent_ZHandler ()
		{
			if (cb_setEnableHeaderTranslationContent_Z == null)
				cb_setEnableHeaderTranslationContent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableHeaderTranslationContent_Z);
			return cb_setEnableHeaderTranslationContent_Z;
		}
	
		/// <summary>
		/// Once the connector is registered, Java calls to setEnableLoadMore on a C#-subclassed
		/// layout land here and are forwarded unchanged.
		/// </summary>
		static IntPtr n_SetEnableLoadMore_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableLoadMore (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableLoadMore' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableLoadMore", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableLoadMore_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableLoadMore (bool enabled)
		{
			// The signature declares one boolean parameter and one RefreshLayout result, the shape
			// shared by the boolean setters in this class.
			const string __id = "setEnableLoadMore.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			// Only this base method calls into Java. An override that does not call base leaves
			// the Java option unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Returns the cached PPZ_L delegate for setEnableLoadMore, building it on the first
		/// request.
		/// </summary>
		static Delegate GetSetEnableLoadMore_ZHandler ()
		{
			if (cb_setEnableLoadMore_Z == null)
				cb_setEnableLoadMore_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableLoadMore_Z);
			return cb_setEnableLoadMore_Z;
		}
	
		/// <summary>
		/// Forwards Java's setEnableLoadMoreWhenContentNotFull to the virtual managed method with
		/// the same flag.
		/// </summary>
		static IntPtr n_SetEnableLoadMoreWhenContentNotFull_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableLoadMoreWhenContentNotFull (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableLoadMoreWhenContentNotFull' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableLoadMoreWhenContentNotFull", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableLoadMoreWhenContentNotFull_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableLoadMoreWhenContentNotFull (bool enabled)
		{
			const string __id = "setEnableLoadMoreWhenContentNotFull.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			// Runs on the calling thread. This wrapper does not switch threads, so Android's rule
			// that views are touched on their UI thread is left to the caller.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Connector for setEnableLoadMoreWhenContentNotFull, cached in its own field.
		/// </summary>
		static Delegate GetSetEnableLoadMoreWhenContentNotFull_ZHandler ()
		{
			if (cb_setEnableLoadMoreWhenContentNotFull_Z == null)
				cb_setEnableLoadMoreWhenContentNotFull_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableLoadMoreWhenContentNotFull_Z);
			return cb_setEnableLoadMoreWhenContentNotFull_Z;
		}
	
		/// <summary>
		/// Forwards Java's setEnableNestedScroll to the managed virtual method. The flag passes
		/// through as received.
		/// </summary>
		static IntPtr n_SetEnableNestedScroll_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableNestedScroll (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableNestedScroll' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableNestedScroll", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableNestedScroll_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableNestedScroll (bool enabled)
		{
			const string __id = "setEnableNestedScroll.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			// The Java method is found through _members under this id, so renaming the C# method
			// does not affect which Java method is called.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Builds the nested-scroll callback once and hands back the stored delegate on later
		/// requests.
		/// </summary>
		static Delegate GetSetEnableNestedScroll_ZHandler ()
		{
			if (cb_setEnableNestedScroll_Z == null)
				cb_setEnableNestedScroll_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableNestedScroll_Z);
			return cb_setEnableNestedScroll_Z;
		}
	
		/// <summary>
		/// Entry for setEnableOverScrollBounce. The bool needs no conversion because the delegate
		/// shape already declares it as bool.
		/// </summary>
		static IntPtr n_SetEnableOverScrollBounce_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableOverScrollBounce (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableOverScrollBounce' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableOverScrollBounce", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableOverScrollBounce_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableOverScrollBounce (bool enabled)
		{
			const string __id = "setEnableOverScrollBounce.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			// When this object is a C# subclass, the call goes non-virtually to the Java
			// SmartRefreshLayout method, so a base call from an override does not loop back
			// through n_SetEnableOverScrollBounce_Z.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Caches the over-scroll-bounce delegate in cb_setEnableOverScrollBounce_Z.
		/// </summary>
		static Delegate GetSetEnableOverScrollBounce_ZHandler ()
		{
			if (cb_setEnableOverScrollBounce_Z == null)
				cb_setEnableOverScrollBounce_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableOverScrollBounce_Z);
			return cb_setEnableOverScrollBounce_Z;
		}
	
		/// <summary>
		/// Entry for setEnableOverScrollDrag, following the same borrow and forward steps.
		/// </summary>
		static IntPtr n_SetEnableOverScrollDrag_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableOverScrollDrag (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableOverScrollDrag' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableOverScrollDrag", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableOverScrollDrag_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableOverScrollDrag (bool enabled)
		{
			// The id's part before the dot must equal the Java name in the Register attribute
			// above.
			const string __id = "setEnableOverScrollDrag.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_SetEnableOverScrollDrag_Z, so a managed
		/// exception from the setter goes to the runtime's exception handling instead of unwinding
		/// through Java frames.
		/// </summary>
		static Delegate GetSetEnableOverScrollDrag_ZHandler ()
		{
			if (cb_setEnableOverScrollDrag_Z == null)
				cb_setEnableOverScrollDrag_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableOverScrollDrag_Z);
			return cb_setEnableOverScrollDrag_Z;
		}
	
		/// <summary>
		/// Entry for setEnablePureScrollMode, called with the Java layout pointer and the requested
		/// flag.
		/// </summary>
		static IntPtr n_SetEnablePureScrollMode_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnablePureScrollMode (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnablePureScrollMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnablePureScrollMode", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnablePureScrollMode_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnablePureScrollMode (bool enabled)
		{
			const string __id = "setEnablePureScrollMode.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			// Both true and false are sent as given. This side applies no default and no state
			// check.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Connector for setEnablePureScrollMode; it builds the delegate once and reuses it.
		/// </summary>
		static Delegate GetSetEnablePureScrollMode_ZHandler ()
		{
			if (cb_setEnablePureScrollMode_Z == null)
				cb_setEnablePureScrollMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnablePureScrollMode_Z);
			return cb_setEnablePureScrollMode_Z;
		}
	
		/// <summary>
		/// Entry for setEnableRefresh. The wrapper found for native__this is the same managed
		/// object that C# code holds for that Java layout, when one exists.
		/// </summary>
		static IntPtr n_SetEnableRefresh_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableRefresh (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableRefresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableRefresh", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableRefresh_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableRefresh (bool enabled)
		{
			const string __id = "setEnableRefresh.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			// Dispatches setEnableRefresh on the Java peer, then wraps the returned RefreshLayout.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Returns the PPZ_L delegate for setEnableRefresh, creating it on the first request.
		/// </summary>
		static Delegate GetSetEnableRefresh_ZHandler ()
		{
			if (cb_setEnableRefresh_Z == null)
				cb_setEnableRefresh_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableRefresh_Z);
			return cb_setEnableRefresh_Z;
		}
	
		/// <summary>
		/// Entry for setEnableScrollContentWhenLoaded; it forwards the flag to the virtual setter.
		/// </summary>
		static IntPtr n_SetEnableScrollContentWhenLoaded_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableScrollContentWhenLoaded (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableScrollContentWhenLoaded' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableScrollContentWhenLoaded", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableScrollContentWhenLoaded_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableScrollContentWhenLoaded (bool enabled)
		{
			const string __id = "setEnableScrollContentWhenLoaded.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			// The argument block is gone after this method returns, and the Java call has finished
			// with it by then.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Connector for setEnableScrollContentWhenLoaded, cached in
		/// cb_setEnableScrollContentWhenLoaded_Z.
		/// </summary>
		static Delegate GetSetEnableScrollContentWhenLoaded_ZHandler ()
		{
			if (cb_setEnableScrollContentWhenLoaded_Z == null)
				cb_setEnableScrollContentWhenLoaded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableScrollContentWhenLoaded_Z);
			return cb_setEnableScrollContentWhenLoaded_Z;
		}
	
		/// <summary>
		/// Entry for setEnableScrollContentWhenRefreshed, built like its loaded counterpart above.
		/// </summary>
		static IntPtr n_SetEnableScrollContentWhenRefreshed_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetEnableScrollContentWhenRefreshed (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableScrollContentWhenRefreshed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableScrollContentWhenRefreshed", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableScrollContentWhenRefreshed_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableScrollContentWhenRefreshed (bool enabled)
		{
			// Differs from the loaded variant only in the Java name inside the id.
			const string __id = "setEnableScrollContentWhenRefreshed.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Lazily builds and caches the delegate for setEnableScrollContentWhenRefreshed.
		/// </summary>
		static Delegate GetSetEnableScrollContentWhenRefreshed_ZHandler ()
		{
			if (cb_setEnableScrollContentWhenRefreshed_Z == null)
				cb_setEnableScrollContentWhenRefreshed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableScrollContentWhenRefreshed_Z);
			return cb_setEnableScrollContentWhenRefreshed_Z;
		}
	
		/// <summary>
		/// id arrives as a JNI int and is handed to the managed setter without any lookup or
		/// validation on this side.
		/// </summary>
		static IntPtr n_SetFixedFooterViewId_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetFixedFooterViewId (id));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setFixedFooterViewId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFixedFooterViewId", "(I)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetFixedFooterViewId_IHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetFixedFooterViewId (int id)
		{
			const string __id = "setFixedFooterViewId.(I)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (id);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Uses the PPI_L shape because the single parameter is an int rather than a boolean.
		/// </summary>
		static Delegate GetSetFixedFooterViewId_IHandler ()
		{
			if (cb_setFixedFooterViewId_I == null)
				cb_setFixedFooterViewId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetFixedFooterViewId_I);
			return cb_setFixedFooterViewId_I;
		}
	
		/// <summary>
		/// Header counterpart of the fixed-footer entry point; the view id is forwarded unchanged.
		/// </summary>
		static IntPtr n_SetFixedHeaderViewId_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetFixedHeaderViewId (id));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setFixedHeaderViewId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFixedHeaderViewId", "(I)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetFixedHeaderViewId_IHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetFixedHeaderViewId (int id)
		{
			const string __id = "setFixedHeaderViewId.(I)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Zero or negative ids are passed to Java as they are.
			__args [0] = new global::Java.Interop.JniArgumentValue (id);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Connector for setFixedHeaderViewId, cached in cb_setFixedHeaderViewId_I.
		/// </summary>
		static Delegate GetSetFixedHeaderViewId_IHandler ()
		{
			if (cb_setFixedHeaderViewId_I == null)
				cb_setFixedHeaderViewId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetFixedHeaderViewId_I);
			return cb_setFixedHeaderViewId_I;
		}
	
		/// <summary>
		/// heightDp arrives as a JNI float and goes to the float overload, not SetFooterHeightPx,
		/// which takes an int.
		/// </summary>
		static IntPtr n_SetFooterHeight_F (IntPtr jnienv, IntPtr native__this, float heightDp)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetFooterHeight (heightDp));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setFooterHeight' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setFooterHeight", "(F)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetFooterHeight_FHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetFooterHeight (float heightDp)
		{
			const string __id = "setFooterHeight.(F)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The float constructor matches the F in the signature. Passing an int here would
			// select the int constructor and send a value that does not match the declared
			// argument type.
			__args [0] = new global::Java.Interop.JniArgumentValue (heightDp);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// The PPF_L shape carries the float parameter to n_SetFooterHeight_F.
		/// </summary>
		static Delegate GetSetFooterHeight_FHandler ()
		{
			if (cb_setFooterHeight_F == null)
				cb_setFooterHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetFooterHeight_F);
			return cb_setFooterHeight_F;
		}
	
		/// <summary>
		/// Java-side entry for setFooterHeightPx, whose managed method and Register attribute sit
		/// with the class's other members. It forwards the int height to that virtual method.
		/// </summary>
		static IntPtr n_SetFooterHeightPx_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetFooterHeightPx (height));
		}

		/// <summary>
		/// The Register attribute on SetFooterHeightPx names this connector, so it must keep the
		/// name GetSetFooterHeightPx_IHandler for the runtime to find it.
		/// </summary>
		static Delegate GetSetFooterHeightPx_IHandler ()
		{
			if (cb_setFooterHeightPx_I == null)
				cb_setFooterHeightPx_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetFooterHeightPx_I);
			return cb_setFooterHeightPx_I;
		}
	
	}
}
