/*
 * Holds the shared JNI plumbing of the SmartRefreshLayout binding: the _members table that calls
 * go through, the constructors, the static fields that cache callback delegates, and a few bound
 * methods. A call from C# builds a name-and-signature id and an argument block, then invokes the
 * Java method through _members. A call from Java arrives at a static n_ method, which finds the
 * managed wrapper and calls its virtual method, so C# overrides run. The Get...Handler connectors
 * named in the Register attributes build those callback delegates on first use. The other part of
 * this partial class uses the same fields and table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Scwang.Smart.Refresh.Layout {
	// The members of SmartRefreshLayout that SmartRefreshLayout.cs and SmartRefreshLayout.Setters.cs use and neither holds, in the generated form.
	[global::Android.Runtime.Register ("com/scwang/smart/refresh/layout/SmartRefreshLayout", DoNotGenerateAcw=true)]
	public partial class SmartRefreshLayout {
		/// <summary>
		/// There is one table for the class, shared by every instance and by each part of the
		/// partial class. It resolves the ids built below to Java methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scwang/smart/refresh/layout/SmartRefreshLayout", typeof (SmartRefreshLayout));

		/// <summary>
		/// JNI handle of the Java SmartRefreshLayout class as held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType hand the base binding the Java class and the managed
		/// type bound here, both taken from the same table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object. The transfer value decides whether the wrapper
		/// takes over javaReference or only borrows it.
		/// </summary>
		protected SmartRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SmartRefreshLayout (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, running the Java constructor again would make a
			// second Java view, so returning keeps one peer per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			// The argument block lives on the stack only for this call. A null context reaches
			// Java as a null reference (IntPtr.Zero).
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// StartCreateInstance creates the Java object for the runtime type, so a C# subclass
			// gets its own Java class. The returned local reference then belongs to the wrapper
			// through SetHandle, and FinishCreateInstance runs the (Context) constructor with the
			// same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SmartRefreshLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same two-phase creation as the one-argument constructor, matched to the (Context,
			// AttributeSet) constructor that Android uses for views declared in layout XML.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// attrs is an interface, so an implementation that is not a Java.Lang.Object throws
			// InvalidCastException here, before any Java call is made.
			__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Each field caches the delegate that a connector builds for one Java method. The suffix
		/// encodes the parameters in JNI form: _Z for boolean, _I for int, _F for float, or an
		/// underscored class name for an object.
		/// </summary>
		static Delegate cb_finishLoadMore;
		static Delegate cb_finishLoadMoreWithNoMoreData;
		static Delegate cb_finishLoadMore_Z;
		static Delegate cb_finishRefresh;
		static Delegate cb_finishRefreshWithNoMoreData;
		static Delegate cb_finishRefresh_I;
		static Delegate cb_finishRefresh_IZLjava_lang_Boolean_;
		static Delegate cb_finishRefresh_Z;
		static Delegate cb_interceptAnimatorByAction_I;
		static Delegate cb_isEnableRefreshOrLoadMore_Z;
		static Delegate cb_isEnableTranslationContent_ZLcom_scwang_smart_refresh_layout_api_RefreshComponent_;
		static Delegate cb_moveSpinnerInfinitely_F;
		static Delegate cb_notifyStateChanged_Lcom_scwang_smart_refresh_layout_constant_RefreshState_;
		static Delegate cb_onLayout_ZIIII;
		static Delegate cb_overSpinner;
		static Delegate cb_resetNoMoreData;
		static Delegate cb_setDisableContentWhenLoading_Z;
		static Delegate cb_setDisableContentWhenRefresh_Z;
		static Delegate cb_setDragRate_F;
		static Delegate cb_setEnableAutoLoadMore_Z;
		static Delegate cb_setEnableClipFooterWhenFixedBehind_Z;
		static Delegate cb_setEnableClipHeaderWhenFixedBehind_Z;
		static Delegate cb_setEnableFooterFollowWhenNoMoreData_Z;
		static Delegate cb_setEnableFooterTranslationContent_Z;
		static Delegate cb_setEnableHeaderTranslationContent_Z;
		static Delegate cb_setEnableLoadMoreWhenContentNotFull_Z;
		static Delegate cb_setEnableLoadMore_Z;
		static Delegate cb_setEnableNestedScroll_Z;
		static Delegate cb_setEnableOverScrollBounce_Z;
		static Delegate cb_setEnableOverScrollDrag_Z;
		static Delegate cb_setEnablePureScrollMode_Z;
		static Delegate cb_setEnableRefresh_Z;
		static Delegate cb_setEnableScrollContentWhenLoaded_Z;
		static Delegate cb_setEnableScrollContentWhenRefreshed_Z;
		static Delegate cb_setFixedFooterViewId_I;
		static Delegate cb_setFixedHeaderViewId_I;
		static Delegate cb_setFooterHeightPx_I;
		static Delegate cb_setFooterHeight_F;
		static Delegate cb_setOnLoadMoreListener_Lcom_scwang_smart_refresh_layout_listener_OnLoadMoreListener_;
		static Delegate cb_setOnRefreshListener_Lcom_scwang_smart_refresh_layout_listener_OnRefreshListener_;

#pragma warning disable 0169
		/// <summary>
		/// On the first call this wraps n_FinishLoadMoreWithNoMoreData in a no-argument,
		/// handle-returning delegate and stores it in cb_finishLoadMoreWithNoMoreData. Later calls
		/// return that same instance, and the static field keeps it alive while Java may call it.
		/// </summary>
		static Delegate GetFinishLoadMoreWithNoMoreDataHandler ()
		{
			if (cb_finishLoadMoreWithNoMoreData == null)
				cb_finishLoadMoreWithNoMoreData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FinishLoadMoreWithNoMoreData);
			return cb_finishLoadMoreWithNoMoreData;
		}

		/// <summary>
		/// Entry point from Java. native__this is only borrowed (DoNotTransfer) to find the managed
		/// layout, and the virtual method is called on it so an override runs. The returned wrapper
		/// becomes a new local reference for Java.
		/// </summary>
		static IntPtr n_FinishLoadMoreWithNoMoreData (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FinishLoadMoreWithNoMoreData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setFooterHeightPx' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFooterHeightPx", "(I)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetFooterHeightPx_IHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetFooterHeightPx (int height)
		{
			// The id joins the Java name and the JNI signature with a dot. Here (I) means one int
			// parameter, and the type after ) is the returned RefreshLayout.
			const string __id = "setFooterHeightPx.(I)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// height is passed unchanged. No range check is made on this side, so zero or negative
			// values reach Java as given.
			__args [0] = new global::Java.Interop.JniArgumentValue (height);
			// Runs setFooterHeightPx on this object's Java peer. The handle in __rm is a local
			// reference that GetObject takes over through TransferLocalRef, so it is not released
			// separately.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_L cast fixes the shape the runtime registers: environment pointer and
		/// object pointer in, object handle out.
		/// </summary>
		static Delegate GetFinishLoadMoreHandler ()
		{
			if (cb_finishLoadMore == null)
				cb_finishLoadMore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FinishLoadMore);
			return cb_finishLoadMore;
		}

		/// <summary>
		/// Java's parameterless finishLoadMore comes here and is sent to the parameterless managed
		/// overload.
		/// </summary>
		static IntPtr n_FinishLoadMore (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FinishLoadMore ());
		}
#pragma warning restore 0169

		[Register ("finishLoadMore", "()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetFinishLoadMoreHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout FinishLoadMore ()
		{
			const string __id = "finishLoadMore.()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			// With no arguments, null replaces the argument block. The Java result is wrapped as
			// IRefreshLayout, and the wrapper consumes its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The PPZ_L shape fits the boolean overload. Its cache field is separate from
		/// cb_finishLoadMore, so the two overloads keep distinct callbacks.
		/// </summary>
		static Delegate GetFinishLoadMore_ZHandler ()
		{
			if (cb_finishLoadMore_Z == null)
				cb_finishLoadMore_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_FinishLoadMore_Z);
			return cb_finishLoadMore_Z;
		}

		/// <summary>
		/// success arrives already marshaled to bool and goes to the one-argument FinishLoadMore,
		/// so an override of that overload is the one reached, not the parameterless one.
		/// </summary>
		static IntPtr n_FinishLoadMore_Z (IntPtr jnienv, IntPtr native__this, bool success)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FinishLoadMore (success));
		}
#pragma warning restore 0169

		[Register ("finishLoadMore", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetFinishLoadMore_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout FinishLoadMore (bool success)
		{
			const string __id = "finishLoadMore.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			// The one-slot block holds the boolean. JniArgumentValue(bool) matches the Z in the
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (success);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setOnRefreshListener. Its delegate takes the listener as a raw object
		/// handle, the L in PPL_L.
		/// </summary>
		static Delegate GetSetOnRefreshListener_Lcom_scwang_smart_refresh_layout_listener_OnRefreshListener_Handler ()
		{
			if (cb_setOnRefreshListener_Lcom_scwang_smart_refresh_layout_listener_OnRefreshListener_ == null)
				cb_setOnRefreshListener_Lcom_scwang_smart_refresh_layout_listener_OnRefreshListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOnRefreshListener_Lcom_scwang_smart_refresh_layout_listener_OnRefreshListener_);
			return cb_setOnRefreshListener_Lcom_scwang_smart_refresh_layout_listener_OnRefreshListener_;
		}

		static IntPtr n_SetOnRefreshListener_Lcom_scwang_smart_refresh_layout_listener_OnRefreshListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// The listener handle from Java is borrowed, not owned, and becomes an
			// IOnRefreshListener wrapper before the managed setter sees it.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnRefreshListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetOnRefreshListener (listener));
		}
#pragma warning restore 0169

		[Register ("setOnRefreshListener", "(Lcom/scwang/smart/refresh/layout/listener/OnRefreshListener;)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetOnRefreshListener_Lcom_scwang_smart_refresh_layout_listener_OnRefreshListener_Handler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetOnRefreshListener (global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnRefreshListener listener)
		{
			const string __id = "setOnRefreshListener.(Lcom/scwang/smart/refresh/layout/listener/OnRefreshListener;)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Only a listener that is also a Java.Lang.Object can cross to Java. Any other
			// implementation fails this cast with InvalidCastException, and null is sent as a null
			// reference.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Built the same way as the refresh-listener connector, with its own cache field so each
		/// Java method is bound to its own callback.
		/// </summary>
		static Delegate GetSetOnLoadMoreListener_Lcom_scwang_smart_refresh_layout_listener_OnLoadMoreListener_Handler ()
		{
			if (cb_setOnLoadMoreListener_Lcom_scwang_smart_refresh_layout_listener_OnLoadMoreListener_ == null)
				cb_setOnLoadMoreListener_Lcom_scwang_smart_refresh_layout_listener_OnLoadMoreListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOnLoadMoreListener_Lcom_scwang_smart_refresh_layout_listener_OnLoadMoreListener_);
			return cb_setOnLoadMoreListener_Lcom_scwang_smart_refresh_layout_listener_OnLoadMoreListener_;
		}

		static IntPtr n_SetOnLoadMoreListener_Lcom_scwang_smart_refresh_layout_listener_OnLoadMoreListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// Converts the borrowed handle to IOnLoadMoreListener, as the refresh-listener path
			// does for its type.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnLoadMoreListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetOnLoadMoreListener (listener));
		}
#pragma warning restore 0169

		[Register ("setOnLoadMoreListener", "(Lcom/scwang/smart/refresh/layout/listener/OnLoadMoreListener;)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetOnLoadMoreListener_Lcom_scwang_smart_refresh_layout_listener_OnLoadMoreListener_Handler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetOnLoadMoreListener (global::Com.Scwang.Smart.Refresh.Layout.Listener.IOnLoadMoreListener listener)
		{
			const string __id = "setOnLoadMoreListener.(Lcom/scwang/smart/refresh/layout/listener/OnLoadMoreListener;)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast rule from SetOnRefreshListener holds here as well: a listener that is not a
			// Java.Lang.Object throws before Java is reached.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
