/*
 * Binds the Java SmartRefreshLayout view to .NET, so managed code can call its Java methods and
 * managed subclasses can override them. Each instance method has a public or protected virtual
 * wrapper. The wrapper packs its arguments into a stack array of JniArgumentValue and calls the
 * Java method through _members, using an id made of the method name and its JNI signature. Any
 * returned reference is wrapped as a managed peer. For overridable methods, a static Get...Handler
 * lazily builds and caches a delegate to an n_ callback. When Java calls the method on a managed
 * subclass, that callback finds the managed peer for the Java this pointer, dispatches to the
 * virtual and turns any result back into a local JNI reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Scwang.Smart.Refresh.Layout {
	public partial class SmartRefreshLayout : global::Android.Views.ViewGroup, global::AndroidX.Core.View.INestedScrollingParent, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='finishLoadMoreWithNoMoreData' and count(parameter)=0]"
		[Register ("finishLoadMoreWithNoMoreData", "()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetFinishLoadMoreWithNoMoreDataHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout FinishLoadMoreWithNoMoreData ()
		{
			// The id joins the Java method name and its JNI signature. "()" means no parameters,
			// and the part after it says the Java method returns a RefreshLayout reference. It
			// must match the Register attribute, or the method cannot be found.
			const string __id = "finishLoadMoreWithNoMoreData.()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			// Passing null for the argument pointer is how a parameterless Java call is made.
			// TransferLocalRef hands the local reference returned by Java to the managed wrapper,
			// which then owns releasing it.
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute of FinishRefresh(). It supplies
		/// the delegate bound to Java's finishRefresh() when a managed subclass overrides that
		/// method, so the Java call reaches the managed override.
		/// </summary>
		static Delegate GetFinishRefreshHandler ()
		{
			// The delegate is built only once and kept in cb_finishRefresh, so every later request
			// reuses the same instance.
			if (cb_finishRefresh == null)
				cb_finishRefresh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FinishRefresh);
			// Keeping the delegate in a static field keeps it reachable, so the garbage collector
			// cannot reclaim a delegate that Java may still call into.
			return cb_finishRefresh;
		}

		/// <summary>
		/// Java calls this entry point with its JNI environment and the pointer to its own object.
		/// DoNotTransfer is used because the Java caller still owns native__this.
		/// </summary>
		static IntPtr n_FinishRefresh (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle turns the managed result back into a local JNI reference, which
			// Java then takes over as the return value.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FinishRefresh ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='finishRefresh' and count(parameter)=0]"
		[Register ("finishRefresh", "()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetFinishRefreshHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout FinishRefresh ()
		{
			// Overloads of finishRefresh are told apart only by the signature in this id; here it
			// is the parameterless "()".
			const string __id = "finishRefresh.()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the boolean overload. Its delegate is cached in cb_finishRefresh_Z, apart
		/// from the other overloads, because each Java signature needs its own native binding.
		/// </summary>
		static Delegate GetFinishRefresh_ZHandler ()
		{
			if (cb_finishRefresh_Z == null)
				cb_finishRefresh_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_FinishRefresh_Z);
			return cb_finishRefresh_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a bool, so only the this pointer has to be
		/// resolved before the call goes to FinishRefresh(bool).
		/// </summary>
		static IntPtr n_FinishRefresh_Z (IntPtr jnienv, IntPtr native__this, bool success)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FinishRefresh (success));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='finishRefresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("finishRefresh", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetFinishRefresh_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout FinishRefresh (bool success)
		{
			// "(Z)" marks one Java boolean parameter. This is what selects this overload over the
			// int overload with the same name.
			const string __id = "finishRefresh.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			// There is one slot per Java parameter. stackalloc keeps the array on the stack for
			// the duration of the call, which is why the method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Slot order must match the signature order; here there is only the success flag.
			__args [0] = new JniArgumentValue (success);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for FinishRefresh(int delayed), cached in cb_finishRefresh_I.
		/// </summary>
		static Delegate GetFinishRefresh_IHandler ()
		{
			if (cb_finishRefresh_I == null)
				cb_finishRefresh_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_FinishRefresh_I);
			return cb_finishRefresh_I;
		}

		/// <summary>
		/// delayed arrives as a plain int. No range check is made here, so any value, including
		/// zero or a negative number, reaches the managed override unchanged.
		/// </summary>
		static IntPtr n_FinishRefresh_I (IntPtr jnienv, IntPtr native__this, int delayed)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FinishRefresh (delayed));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='finishRefresh' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("finishRefresh", "(I)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetFinishRefresh_IHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout FinishRefresh (int delayed)
		{
			// "(I)" is a single Java int. For example, FinishRefresh(500) puts 500 in the one slot
			// below, and Java receives 500 as delayed.
			const string __id = "finishRefresh.(I)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delayed);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument overload, whose delegate is cached separately in
		/// cb_finishRefresh_IZLjava_lang_Boolean_.
		/// </summary>
		static Delegate GetFinishRefresh_IZLjava_lang_Boolean_Handler ()
		{
			if (cb_finishRefresh_IZLjava_lang_Boolean_ == null)
				cb_finishRefresh_IZLjava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_L) n_FinishRefresh_IZLjava_lang_Boolean_);
			return cb_finishRefresh_IZLjava_lang_Boolean_;
		}

		/// <summary>
		/// The two primitive arguments arrive already converted. native_noMoreData, however, is a
		/// Java object reference and must be resolved to a managed peer before the call.
		/// </summary>
		static IntPtr n_FinishRefresh_IZLjava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, int delayed, bool success, IntPtr native_noMoreData)
		{
			global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used again because the reference belongs to the Java caller. A null
			// reference from Java gives a null noMoreData, which is why the parameter is nullable.
			global::Java.Lang.Boolean? noMoreData = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_noMoreData, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FinishRefresh (delayed, success, noMoreData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='finishRefresh' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.Boolean']]"
		[Register ("finishRefresh", "(IZLjava/lang/Boolean;)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetFinishRefresh_IZLjava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout FinishRefresh (int delayed, bool success, global::Java.Lang.Boolean? noMoreData)
		{
			// The signature lists int, boolean and the boxed java.lang.Boolean. noMoreData can
			// therefore be null as well as true or false: three states where a primitive boolean
			// has two.
			const string __id = "finishRefresh.(IZLjava/lang/Boolean;)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			// The three slots are filled in signature order: delayed, then success, then
			// noMoreData.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (delayed);
			__args [1] = new JniArgumentValue (success);
			// Casting to object first makes the null test a plain reference comparison, bypassing
			// any == overload. A null noMoreData is sent as IntPtr.Zero, which Java sees as null.
			// For example, FinishRefresh(300, true, null) sends 300, true and a null Boolean.
			__args [2] = new JniArgumentValue ((object) noMoreData == null ? IntPtr.Zero : ((global::Java.Lang.Object) noMoreData).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless FinishRefreshWithNoMoreData, cached in
		/// cb_finishRefreshWithNoMoreData.
		/// </summary>
		static Delegate GetFinishRefreshWithNoMoreDataHandler ()
		{
			if (cb_finishRefreshWithNoMoreData == null)
				cb_finishRefreshWithNoMoreData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FinishRefreshWithNoMoreData);
			return cb_finishRefreshWithNoMoreData;
		}

		static IntPtr n_FinishRefreshWithNoMoreData (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FinishRefreshWithNoMoreData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='finishRefreshWithNoMoreData' and count(parameter)=0]"
		[Register ("finishRefreshWithNoMoreData", "()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetFinishRefreshWithNoMoreDataHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout FinishRefreshWithNoMoreData ()
		{
			// This is another "()" signature; only the method name separates it from
			// finishRefresh().
			const string __id = "finishRefreshWithNoMoreData.()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the protected InterceptAnimatorByAction, which lets a managed subclass
		/// override this Java hook.
		/// </summary>
		static Delegate GetInterceptAnimatorByAction_IHandler ()
		{
			if (cb_interceptAnimatorByAction_I == null)
				cb_interceptAnimatorByAction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_InterceptAnimatorByAction_I);
			return cb_interceptAnimatorByAction_I;
		}

		/// <summary>
		/// The Java boolean is returned directly. Unlike the callbacks that return references, no
		/// handle conversion is needed on the way back.
		/// </summary>
		static bool n_InterceptAnimatorByAction_I (IntPtr jnienv, IntPtr native__this, int action)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InterceptAnimatorByAction (action);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='interceptAnimatorByAction' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("interceptAnimatorByAction", "(I)Z", "GetInterceptAnimatorByAction_IHandler")]
		protected virtual unsafe bool InterceptAnimatorByAction (int action)
		{
			// "(I)Z" takes one int and returns a Java boolean.
			const string __id = "interceptAnimatorByAction.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (action);
			// InvokeVirtualBooleanMethod yields a bool directly, so no wrapper object and no
			// reference ownership are involved.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for IsEnableRefreshOrLoadMore, cached in cb_isEnableRefreshOrLoadMore_Z.
		/// </summary>
		static Delegate GetIsEnableRefreshOrLoadMore_ZHandler ()
		{
			if (cb_isEnableRefreshOrLoadMore_Z == null)
				cb_isEnableRefreshOrLoadMore_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_IsEnableRefreshOrLoadMore_Z);
			return cb_isEnableRefreshOrLoadMore_Z;
		}

		/// <summary>
		/// Only primitives go in and out, so the only lookup needed is the peer for native__this.
		/// </summary>
		static bool n_IsEnableRefreshOrLoadMore_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEnableRefreshOrLoadMore (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='isEnableRefreshOrLoadMore' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("isEnableRefreshOrLoadMore", "(Z)Z", "GetIsEnableRefreshOrLoadMore_ZHandler")]
		protected virtual unsafe bool IsEnableRefreshOrLoadMore (bool enable)
		{
			// "(Z)Z" means one boolean in and one boolean out.
			const string __id = "isEnableRefreshOrLoadMore.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for IsEnableTranslationContent, whose second parameter is a RefreshComponent
		/// interface reference.
		/// </summary>
		static Delegate GetIsEnableTranslationContent_ZLcom_scwang_smart_refresh_layout_api_RefreshComponent_Handler ()
		{
			if (cb_isEnableTranslationContent_ZLcom_scwang_smart_refresh_layout_api_RefreshComponent_ == null)
				cb_isEnableTranslationContent_ZLcom_scwang_smart_refresh_layout_api_RefreshComponent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_Z) n_IsEnableTranslationContent_ZLcom_scwang_smart_refresh_layout_api_RefreshComponent_);
			return cb_isEnableTranslationContent_ZLcom_scwang_smart_refresh_layout_api_RefreshComponent_;
		}

		/// <summary>
		/// The Java parameter name is a C# keyword, so it is written with the @ prefix throughout.
		/// </summary>
		static bool n_IsEnableTranslationContent_ZLcom_scwang_smart_refresh_layout_api_RefreshComponent_ (IntPtr jnienv, IntPtr native__this, bool enable, IntPtr native__internal)
		{
			global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The component reference is resolved to a managed IRefreshComponent without taking
			// ownership; a null Java reference gives null.
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent? @internal = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent> (native__internal, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnableTranslationContent (enable, @internal);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='isEnableTranslationContent' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.scwang.smart.refresh.layout.api.RefreshComponent']]"
		[Register ("isEnableTranslationContent", "(ZLcom/scwang/smart/refresh/layout/api/RefreshComponent;)Z", "GetIsEnableTranslationContent_ZLcom_scwang_smart_refresh_layout_api_RefreshComponent_Handler")]
		protected virtual unsafe bool IsEnableTranslationContent (bool enable, global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent? @internal)
		{
			// The parameters are a boolean and then a RefreshComponent object, and the result is a
			// boolean.
			const string __id = "isEnableTranslationContent.(ZLcom/scwang/smart/refresh/layout/api/RefreshComponent;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (enable);
			// The interface argument is cast to Java.Lang.Object to read its handle. A non-null
			// implementation must therefore derive from Java.Lang.Object, or the cast throws
			// InvalidCastException. A null argument becomes IntPtr.Zero.
			__args [1] = new JniArgumentValue (@internal == null ? IntPtr.Zero : ((global::Java.Lang.Object) @internal).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for MoveSpinnerInfinitely, cached in cb_moveSpinnerInfinitely_F.
		/// </summary>
		static Delegate GetMoveSpinnerInfinitely_FHandler ()
		{
			if (cb_moveSpinnerInfinitely_F == null)
				cb_moveSpinnerInfinitely_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_MoveSpinnerInfinitely_F);
			return cb_moveSpinnerInfinitely_F;
		}

		/// <summary>
		/// This callback is void: nothing goes back to Java, so no local reference is created.
		/// </summary>
		static void n_MoveSpinnerInfinitely_F (IntPtr jnienv, IntPtr native__this, float spinner)
		{
			global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MoveSpinnerInfinitely (spinner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='moveSpinnerInfinitely' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("moveSpinnerInfinitely", "(F)V", "GetMoveSpinnerInfinitely_FHandler")]
		protected virtual unsafe void MoveSpinnerInfinitely (float spinner)
		{
			// "(F)V" means one Java float and no return value.
			const string __id = "moveSpinnerInfinitely.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float is passed on without any check; the value given is the value Java
			// receives.
			__args [0] = new JniArgumentValue (spinner);
			// InvokeVirtualVoidMethod returns nothing, so there is no result to wrap.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for NotifyStateChanged, which takes a RefreshState object.
		/// </summary>
		static Delegate GetNotifyStateChanged_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Handler ()
		{
			if (cb_notifyStateChanged_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ == null)
				cb_notifyStateChanged_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NotifyStateChanged_Lcom_scwang_smart_refresh_layout_constant_RefreshState_);
			return cb_notifyStateChanged_Lcom_scwang_smart_refresh_layout_constant_RefreshState_;
		}

		static void n_NotifyStateChanged_Lcom_scwang_smart_refresh_layout_constant_RefreshState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// RefreshState arrives as a Java object reference and is resolved to its managed peer.
			// The result is null if Java passed null.
			global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState? state = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.NotifyStateChanged (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='notifyStateChanged' and count(parameter)=1 and parameter[1][@type='com.scwang.smart.refresh.layout.constant.RefreshState']]"
		[Register ("notifyStateChanged", "(Lcom/scwang/smart/refresh/layout/constant/RefreshState;)V", "GetNotifyStateChanged_Lcom_scwang_smart_refresh_layout_constant_RefreshState_Handler")]
		protected virtual unsafe void NotifyStateChanged (global::Com.Scwang.Smart.Refresh.Layout.Constant.RefreshState? state)
		{
			// The parameter is a RefreshState object reference, and the method returns void.
			const string __id = "notifyStateChanged.(Lcom/scwang/smart/refresh/layout/constant/RefreshState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null state is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((object) state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the OnLayout override of ViewGroup's layout callback. It lets the Java
		/// layout pass reach a managed subclass.
		/// </summary>
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIII_V) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// The changed flag and the four edges l, t, r and b arrive as primitives and are forwarded
		/// in the same order.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLayout (changed, l, t, r, b);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// "(ZIIII)V" means one boolean, then four ints, and no return value.
			const string __id = "onLayout.(ZIIII)V";
			// The five slots are filled in signature order. Swapping any two edge values would
			// hand Java the wrong bounds.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for OverSpinner, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetOverSpinnerHandler ()
		{
			if (cb_overSpinner == null)
				cb_overSpinner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OverSpinner);
			return cb_overSpinner;
		}

		/// <summary>
		/// With no arguments and no result, this callback only resolves the peer and dispatches.
		/// </summary>
		static void n_OverSpinner (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OverSpinner ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='overSpinner' and count(parameter)=0]"
		[Register ("overSpinner", "()V", "GetOverSpinnerHandler")]
		protected virtual unsafe void OverSpinner ()
		{
			// "()V" means neither parameters nor a return value.
			const string __id = "overSpinner.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ResetNoMoreData, cached in cb_resetNoMoreData.
		/// </summary>
		static Delegate GetResetNoMoreDataHandler ()
		{
			if (cb_resetNoMoreData == null)
				cb_resetNoMoreData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ResetNoMoreData);
			return cb_resetNoMoreData;
		}

		static IntPtr n_ResetNoMoreData (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResetNoMoreData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='resetNoMoreData' and count(parameter)=0]"
		[Register ("resetNoMoreData", "()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetResetNoMoreDataHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout ResetNoMoreData ()
		{
			// This parameterless call returns a RefreshLayout reference, which is wrapped like the
			// other methods that return IRefreshLayout.
			const string __id = "resetNoMoreData.()Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setDefaultRefreshFooterCreator' and count(parameter)=1 and parameter[1][@type='com.scwang.smart.refresh.layout.listener.DefaultRefreshFooterCreator']]"
		[Register ("setDefaultRefreshFooterCreator", "(Lcom/scwang/smart/refresh/layout/listener/DefaultRefreshFooterCreator;)V", "")]
		public static unsafe void SetDefaultRefreshFooterCreator (global::Com.Scwang.Smart.Refresh.Layout.Listener.IDefaultRefreshFooterCreator? creator)
		{
			// This is a static Java method. Its Register attribute has an empty connector, so
			// there is no callback and managed code cannot override it.
			const string __id = "setDefaultRefreshFooterCreator.(Lcom/scwang/smart/refresh/layout/listener/DefaultRefreshFooterCreator;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast means a non-null creator must derive from Java.Lang.Object. A null creator
			// is sent as a Java null.
			__args [0] = new JniArgumentValue (creator == null ? IntPtr.Zero : ((global::Java.Lang.Object) creator).Handle);
			// StaticMethods.InvokeVoidMethod calls the Java class itself with no instance. The
			// call therefore acts at class level rather than on one layout.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setDefaultRefreshHeaderCreator' and count(parameter)=1 and parameter[1][@type='com.scwang.smart.refresh.layout.listener.DefaultRefreshHeaderCreator']]"
		[Register ("setDefaultRefreshHeaderCreator", "(Lcom/scwang/smart/refresh/layout/listener/DefaultRefreshHeaderCreator;)V", "")]
		public static unsafe void SetDefaultRefreshHeaderCreator (global::Com.Scwang.Smart.Refresh.Layout.Listener.IDefaultRefreshHeaderCreator? creator)
		{
			// Follows the same pattern as the footer setter, but the signature takes a
			// DefaultRefreshHeaderCreator.
			const string __id = "setDefaultRefreshHeaderCreator.(Lcom/scwang/smart/refresh/layout/listener/DefaultRefreshHeaderCreator;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (creator == null ? IntPtr.Zero : ((global::Java.Lang.Object) creator).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setDefaultRefreshInitializer' and count(parameter)=1 and parameter[1][@type='com.scwang.smart.refresh.layout.listener.DefaultRefreshInitializer']]"
		[Register ("setDefaultRefreshInitializer", "(Lcom/scwang/smart/refresh/layout/listener/DefaultRefreshInitializer;)V", "")]
		public static unsafe void SetDefaultRefreshInitializer (global::Com.Scwang.Smart.Refresh.Layout.Listener.IDefaultRefreshInitializer? initializer)
		{
			// The third static setter; its signature takes a DefaultRefreshInitializer reference.
			const string __id = "setDefaultRefreshInitializer.(Lcom/scwang/smart/refresh/layout/listener/DefaultRefreshInitializer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Uses the same cast rule and null handling as the two creator setters.
			__args [0] = new JniArgumentValue (initializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) initializer).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetDisableContentWhenLoading, cached in cb_setDisableContentWhenLoading_Z.
		/// </summary>
		static Delegate GetSetDisableContentWhenLoading_ZHandler ()
		{
			if (cb_setDisableContentWhenLoading_Z == null)
				cb_setDisableContentWhenLoading_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetDisableContentWhenLoading_Z);
			return cb_setDisableContentWhenLoading_Z;
		}

		/// <summary>
		/// A primitive bool goes in and a reference comes out; the returned IRefreshLayout goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetDisableContentWhenLoading_Z (IntPtr jnienv, IntPtr native__this, bool disable)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDisableContentWhenLoading (disable));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setDisableContentWhenLoading' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDisableContentWhenLoading", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetDisableContentWhenLoading_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetDisableContentWhenLoading (bool disable)
		{
			// One boolean goes in and a RefreshLayout reference comes out.
			const string __id = "setDisableContentWhenLoading.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (disable);
			// With TransferLocalRef, the wrapper takes over the local reference that Java
			// returned.
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetDisableContentWhenRefresh; it has the same shape as the loading
		/// variant.
		/// </summary>
		static Delegate GetSetDisableContentWhenRefresh_ZHandler ()
		{
			if (cb_setDisableContentWhenRefresh_Z == null)
				cb_setDisableContentWhenRefresh_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetDisableContentWhenRefresh_Z);
			return cb_setDisableContentWhenRefresh_Z;
		}

		static IntPtr n_SetDisableContentWhenRefresh_Z (IntPtr jnienv, IntPtr native__this, bool disable)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDisableContentWhenRefresh (disable));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setDisableContentWhenRefresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDisableContentWhenRefresh", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetDisableContentWhenRefresh_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetDisableContentWhenRefresh (bool disable)
		{
			// This id differs from the one for setDisableContentWhenLoading only in the method
			// name.
			const string __id = "setDisableContentWhenRefresh.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (disable);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetDragRate, cached in cb_setDragRate_F.
		/// </summary>
		static Delegate GetSetDragRate_FHandler ()
		{
			if (cb_setDragRate_F == null)
				cb_setDragRate_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetDragRate_F);
			return cb_setDragRate_F;
		}

		/// <summary>
		/// rate is forwarded without validation. For example, 0.5f arrives in the managed override
		/// as 0.5f.
		/// </summary>
		static IntPtr n_SetDragRate_F (IntPtr jnienv, IntPtr native__this, float rate)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDragRate (rate));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setDragRate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setDragRate", "(F)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetDragRate_FHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetDragRate (float rate)
		{
			// "(F)" means one float goes in, and a RefreshLayout reference comes out.
			const string __id = "setDragRate.(F)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rate);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetEnableAutoLoadMore, cached in cb_setEnableAutoLoadMore_Z.
		/// </summary>
		static Delegate GetSetEnableAutoLoadMore_ZHandler ()
		{
			if (cb_setEnableAutoLoadMore_Z == null)
				cb_setEnableAutoLoadMore_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableAutoLoadMore_Z);
			return cb_setEnableAutoLoadMore_Z;
		}

		/// <summary>
		/// enabled passes straight through to the managed override.
		/// </summary>
		static IntPtr n_SetEnableAutoLoadMore_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetEnableAutoLoadMore (enabled));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scwang.smart.refresh.layout']/class[@name='SmartRefreshLayout']/method[@name='setEnableAutoLoadMore' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableAutoLoadMore", "(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;", "GetSetEnableAutoLoadMore_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout SetEnableAutoLoadMore (bool enabled)
		{
			// One boolean goes in and a RefreshLayout reference comes out, wrapped with
			// TransferLocalRef.
			const string __id = "setEnableAutoLoadMore.(Z)Lcom/scwang/smart/refresh/layout/api/RefreshLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetEnableClipFooterWhenFixedBehind. Like every handler here, it creates
		/// its delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetSetEnableClipFooterWhenFixedBehind_ZHandler ()
		{
			// The null check means CreateDelegate runs only on the first request.
			if (cb_setEnableClipFooterWhenFixedBehind_Z == null)
				cb_setEnableClipFooterWhenFixedBehind_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableClipFooterWhenFixedBehind_Z);
			return cb_setEnableClipFooterWhenFixedBehind_Z;
		}
#pragma warning restore 0169
	}
}
