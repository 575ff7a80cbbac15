/*
 * Exposes a Java refresh-content wrapper object to managed code as a peer, so that each member
 * here either calls the matching Java method or field through JNI or is a static entry point that
 * Java calls back into. Managed callers go through the shared _members table, which looks up a
 * Java method or field by a "name.signature" string and invokes it on this object's handle. Java
 * callers reach an n_ method, which finds the managed peer for the native handle and calls its
 * virtual member, so a managed subclass override runs instead of the Java body. Each Get...Handler
 * builds its delegate on first call and caches it in a static field. All state lives in the Java
 * object; the M-prefixed properties read and write its fields on every access and keep no managed
 * copy.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Scwang.Smart.Refresh.Layout.Wrapper {

	///<java-name>com/scwang/smart/refresh/layout/wrapper/RefreshContentWrapper</java-name>
	[global::Android.Runtime.Register ("com/scwang/smart/refresh/layout/wrapper/RefreshContentWrapper", DoNotGenerateAcw=true)]
	public partial class RefreshContentWrapper : global::Java.Lang.Object, global::Android.Animation.ValueAnimator.IAnimatorUpdateListener, global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshContent, global::Com.Scwang.Smart.Refresh.Layout.Listener.ICoordinatorLayoutListener {

		/// <summary>
		/// Gives the JNI handle of the Java class that _members resolved, for runtime code that
		/// needs the class reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base Java.Lang.Object, so base-class lookups
		/// resolve against this Java class and not a parent one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle the base Java.Lang.Object uses as its threshold class for
		/// this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with the threshold class; the base class reads it
		/// alongside ThresholdClass when it dispatches calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one Java passes into managed code;
		/// transfer tells the base class whether this peer takes over the given reference or must
		/// leave it with the caller.
		/// </summary>
		protected RefreshContentWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java wrapper around view through the Java constructor that takes one View.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe RefreshContentWrapper (global::Android.Views.View view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/view/View;)V";

			// A nonzero handle means a Java object is already bound to this peer, so creating a
			// second one is skipped and the constructor returns at once.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// One stack slot holds the single View argument; a null view is sent as a zero handle,
			// which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// Passing the runtime type rather than this class lets a managed subclass drive which
			// Java class gets instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The new object arrives as a local reference; TransferLocalRef has the peer take it
			// over, so the caller frees nothing.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishing must come after SetHandle, because it runs the Java constructor against
			// the handle now held by this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Caches the delegate Java calls for getScrollableView; it stays null until the handler
		/// below first runs.
		/// </summary>
		static Delegate cb_getScrollableView;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ScrollableView; the runtime calls it when a managed
		/// subclass's native methods are bound, and the null check makes later calls reuse the same
		/// delegate.
		/// </summary>
		static Delegate GetGetScrollableViewHandler ()
		{
			if (cb_getScrollableView == null)
				cb_getScrollableView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScrollableView);
			return cb_getScrollableView;
		}

		/// <summary>
		/// Java entry point for getScrollableView: it looks up the managed peer without taking over
		/// the caller's reference, reads ScrollableView and returns it as a new local reference
		/// that Java then owns.
		/// </summary>
		static IntPtr n_GetScrollableView (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScrollableView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java field mBoundaryAdapter directly, with no Java method in
		/// between.
		/// </summary>
		[global::Android.Runtime.Register ("mBoundaryAdapter")]
		protected global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleBoundaryDecider MBoundaryAdapter {
			get {
				// GetObjectValue yields a local reference; TransferLocalRef lets GetObject wrap it
				// and free it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleBoundaryDecider> (_members.InstanceFields.GetObjectValue ("mBoundaryAdapter.Lcom/scwang/smart/refresh/layout/simple/SimpleBoundaryDecider;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				// The setter makes its own local reference to hand to SetValue, and the finally
				// block frees it even when SetValue throws; the Java field holds its own reference
				// afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mBoundaryAdapter.Lcom/scwang/smart/refresh/layout/simple/SimpleBoundaryDecider;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java field mContentView, following the same reference handling as
		/// MBoundaryAdapter.
		/// </summary>
		[global::Android.Runtime.Register ("mContentView")]
		protected global::Android.Views.View MContentView {
			get {
				// Each read wraps the current field value afresh, so a change made on the Java
				// side shows up at once.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("mContentView.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				// The local reference exists only for the SetValue call and is released in finally
				// whatever the outcome.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mContentView.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java boolean field mEnableLoadMore; as a primitive it needs no
		/// reference creation or release.
		/// </summary>
		[global::Android.Runtime.Register ("mEnableLoadMore")]
		protected bool MEnableLoadMore {
			get {
				return _members.InstanceFields.GetBooleanValue ("mEnableLoadMore.Z", this);
			}
			set  {
				_members.InstanceFields.SetValue ("mEnableLoadMore.Z", this, value);
			}
		}

		/// <summary>
		/// Reads and writes the Java boolean field mEnableRefresh by its "Z" signature, with the
		/// same direct access as MEnableLoadMore.
		/// </summary>
		[global::Android.Runtime.Register ("mEnableRefresh")]
		protected bool MEnableRefresh {
			get {
				return _members.InstanceFields.GetBooleanValue ("mEnableRefresh.Z", this);
			}
			set  {
				_members.InstanceFields.SetValue ("mEnableRefresh.Z", this, value);
			}
		}

		/// <summary>
		/// Reads and writes the Java field mFixedFooter, a View that may be null.
		/// </summary>
		[global::Android.Runtime.Register ("mFixedFooter")]
		protected global::Android.Views.View MFixedFooter {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("mFixedFooter.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				// Converts the managed View to a local reference only for this call; finally frees
				// it on success or failure.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mFixedFooter.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java field mFixedHeader, the counterpart of MFixedFooter with
		/// identical reference handling.
		/// </summary>
		[global::Android.Runtime.Register ("mFixedHeader")]
		protected global::Android.Views.View MFixedHeader {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("mFixedHeader.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				// The same create-set-release sequence as the other View setters keeps local
				// references from leaking.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mFixedHeader.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java int field mLastSpinner through its "I" signature; no reference
		/// handling is involved.
		/// </summary>
		[global::Android.Runtime.Register ("mLastSpinner")]
		protected int MLastSpinner {
			get {
				return _members.InstanceFields.GetInt32Value ("mLastSpinner.I", this);
			}
			set  {
				_members.InstanceFields.SetValue ("mLastSpinner.I", this, value);
			}
		}

		/// <summary>
		/// Reads and writes the Java field mOriginalContentView, kept separate from mContentView in
		/// the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("mOriginalContentView")]
		protected global::Android.Views.View MOriginalContentView {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("mOriginalContentView.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				// Local reference for SetValue; released in finally so a failed write does not
				// leak it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mOriginalContentView.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java field mScrollableView directly; ScrollableView below reaches
		/// the Java getter instead, which may apply its own logic.
		/// </summary>
		[global::Android.Runtime.Register ("mScrollableView")]
		protected global::Android.Views.View MScrollableView {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("mScrollableView.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				// As with the other object fields, the temporary local reference is freed in
				// finally once the Java field has taken the value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mScrollableView.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Calls the Java getScrollableView with no arguments, passed as null, and wraps the
		/// returned local reference, which GetObject takes over and frees.
		/// </summary>
		public virtual unsafe global::Android.Views.View ScrollableView {
			[global::Android.Runtime.Register ("getScrollableView", "()Landroid/view/View;", "GetGetScrollableViewHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getScrollableView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Cached delegate for the getView callback, filled lazily by the handler below.
		/// </summary>
		static Delegate cb_getView;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java binds to getView when a managed subclass overrides View; it is
		/// built on first use and reused after.
		/// </summary>
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// Java entry point for getView: it finds the peer, reads its View property so an override
		/// runs, and hands back a fresh local reference.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).View);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getView and wraps its result; the local reference goes to GetObject,
		/// which frees it after wrapping.
		/// </summary>
		public virtual unsafe global::Android.Views.View View {
			[global::Android.Runtime.Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Cached delegate for the canLoadMore callback.
		/// </summary>
		static Delegate cb_canLoadMore;
#pragma warning disable 0169
		/// <summary>
		/// Builds the canLoadMore delegate once per process and returns the cached one on later
		/// calls.
		/// </summary>
		static Delegate GetCanLoadMoreHandler ()
		{
			if (cb_canLoadMore == null)
				cb_canLoadMore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanLoadMore);
			return cb_canLoadMore;
		}

		/// <summary>
		/// Java entry point for canLoadMore: the boolean result needs no reference conversion, so
		/// it is returned straight from the managed peer.
		/// </summary>
		static bool n_CanLoadMore (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanLoadMore ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object whether loading more is allowed and returns its boolean answer
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("canLoadMore", "()Z", "GetCanLoadMoreHandler")]
		public virtual unsafe bool CanLoadMore ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canLoadMore.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for the canRefresh callback.
		/// </summary>
		static Delegate cb_canRefresh;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate that Java binds to canRefresh.
		/// </summary>
		static Delegate GetCanRefreshHandler ()
		{
			if (cb_canRefresh == null)
				cb_canRefresh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanRefresh);
			return cb_canRefresh;
		}

		/// <summary>
		/// Java entry point for canRefresh; it resolves the peer and returns the result of its
		/// CanRefresh, which may be a managed override.
		/// </summary>
		static bool n_CanRefresh (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanRefresh ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object whether a refresh is allowed; the call carries no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("canRefresh", "()Z", "GetCanRefreshHandler")]
		public virtual unsafe bool CanRefresh ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canRefresh.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for the findScrollableView callback.
		/// </summary>
		static Delegate cb_findScrollableView_Landroid_view_View_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_;
#pragma warning disable 0169
		/// <summary>
		/// Builds on first call and caches the delegate Java uses for findScrollableView.
		/// </summary>
		static Delegate GetFindScrollableView_Landroid_view_View_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_Handler ()
		{
			if (cb_findScrollableView_Landroid_view_View_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_ == null)
				cb_findScrollableView_Landroid_view_View_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FindScrollableView_Landroid_view_View_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_);
			return cb_findScrollableView_Landroid_view_View_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_;
		}

		/// <summary>
		/// Java entry point for findScrollableView: each argument handle is wrapped without taking
		/// ownership, since the JNI caller still owns those references.
		/// </summary>
		static void n_FindScrollableView_Landroid_view_View_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content, IntPtr native_kernel)
		{
			Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper __this = global::Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View content = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_content, JniHandleOwnership.DoNotTransfer);
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel kernel = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (native_kernel, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a subclass's own search logic replaces the
			// Java one.
			__this.FindScrollableView (content, kernel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes content and kernel to the Java findScrollableView; nothing is returned, so any
		/// result stays inside the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("findScrollableView", "(Landroid/view/View;Lcom/scwang/smart/refresh/layout/api/RefreshKernel;)V", "GetFindScrollableView_Landroid_view_View_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_Handler")]
		protected virtual unsafe void FindScrollableView (global::Android.Views.View content, global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel kernel)
		{
			const string __id = "findScrollableView.(Landroid/view/View;Lcom/scwang/smart/refresh/layout/api/RefreshKernel;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null arguments become zero handles, which Java sees as null.
			__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			// kernel is cast to Java.Lang.Object to get its handle, so an implementation that is
			// not a Java.Lang.Object makes the cast throw before any Java call.
			__args [1] = new JniArgumentValue ((kernel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kernel).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the findScrollableViewByPoint callback.
		/// </summary>
		static Delegate cb_findScrollableViewByPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for findScrollableViewByPoint, whose Java signature takes
		/// three objects and returns one.
		/// </summary>
		static Delegate GetFindScrollableViewByPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_view_View_Handler ()
		{
			if (cb_findScrollableViewByPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_view_View_ == null)
				cb_findScrollableViewByPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_FindScrollableViewByPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_view_View_);
			return cb_findScrollableViewByPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_view_View_;
		}

		/// <summary>
		/// Java entry point for findScrollableViewByPoint: it wraps the three argument handles
		/// without owning them, calls the managed method and returns its View as a new local
		/// reference.
		/// </summary>
		static IntPtr n_FindScrollableViewByPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content, IntPtr native_e, IntPtr native_orgScrollableView)
		{
			Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper __this = global::Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View content = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_content, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF e = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View orgScrollableView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_orgScrollableView, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindScrollableViewByPoint (content, e, orgScrollableView));
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands content, the point e and orgScrollableView to the Java method and wraps the View
		/// it returns.
		/// </summary>
		[global::Android.Runtime.Register ("findScrollableViewByPoint", "(Landroid/view/View;Landroid/graphics/PointF;Landroid/view/View;)Landroid/view/View;", "GetFindScrollableViewByPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_view_View_Handler")]
		protected virtual unsafe global::Android.Views.View FindScrollableViewByPoint (global::Android.Views.View content, global::Android.Graphics.PointF e, global::Android.Views.View orgScrollableView)
		{
			const string __id = "findScrollableViewByPoint.(Landroid/view/View;Landroid/graphics/PointF;Landroid/view/View;)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			// The point travels as an object handle, so its coordinates are read on the Java side,
			// not copied here.
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			__args [2] = new JniArgumentValue ((orgScrollableView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) orgScrollableView).Handle);
			// The returned local reference is taken over and freed by GetObject; a zero handle
			// from Java gives back null.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the findScrollableViewInternal callback.
		/// </summary>
		static Delegate cb_findScrollableViewInternal_Landroid_view_View_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate Java binds to findScrollableViewInternal, which takes a
		/// View and a boolean.
		/// </summary>
		static Delegate GetFindScrollableViewInternal_Landroid_view_View_ZHandler ()
		{
			if (cb_findScrollableViewInternal_Landroid_view_View_Z == null)
				cb_findScrollableViewInternal_Landroid_view_View_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_FindScrollableViewInternal_Landroid_view_View_Z);
			return cb_findScrollableViewInternal_Landroid_view_View_Z;
		}

		/// <summary>
		/// Java entry point for findScrollableViewInternal; selfAble arrives as a plain bool and
		/// goes to the peer unchanged.
		/// </summary>
		static IntPtr n_FindScrollableViewInternal_Landroid_view_View_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_content, bool selfAble)
		{
			Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper __this = global::Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View content = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_content, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindScrollableViewInternal (content, selfAble));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java findScrollableViewInternal with content and selfAble and wraps the View
		/// it returns.
		/// </summary>
		[global::Android.Runtime.Register ("findScrollableViewInternal", "(Landroid/view/View;Z)Landroid/view/View;", "GetFindScrollableViewInternal_Landroid_view_View_ZHandler")]
		protected virtual unsafe global::Android.Views.View FindScrollableViewInternal (global::Android.Views.View content, bool selfAble)
		{
			const string __id = "findScrollableViewInternal.(Landroid/view/View;Z)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			// The bool goes across as a JNI boolean value, with no reference involved.
			__args [1] = new JniArgumentValue (selfAble);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the moveSpinner callback.
		/// </summary>
		static Delegate cb_moveSpinner_III;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for moveSpinner, whose signature takes three ints.
		/// </summary>
		static Delegate GetMoveSpinner_IIIHandler ()
		{
			if (cb_moveSpinner_III == null)
				cb_moveSpinner_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_MoveSpinner_III);
			return cb_moveSpinner_III;
		}

		/// <summary>
		/// Java entry point for moveSpinner: the three ints pass through unchanged to the peer's
		/// virtual MoveSpinner.
		/// </summary>
		static void n_MoveSpinner_III (IntPtr jnienv, IntPtr native__this, int spinner, int headerTranslationViewId, int footerTranslationViewId)
		{
			Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper __this = global::Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveSpinner (spinner, headerTranslationViewId, footerTranslationViewId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards spinner and the two view ids to the Java moveSpinner in the order of the
		/// "(III)V" signature.
		/// </summary>
		[global::Android.Runtime.Register ("moveSpinner", "(III)V", "GetMoveSpinner_IIIHandler")]
		public virtual unsafe void MoveSpinner (int spinner, int headerTranslationViewId, int footerTranslationViewId)
		{
			const string __id = "moveSpinner.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Argument order must match the signature: spinner first, then the header id, then the
			// footer id.
			__args [0] = new JniArgumentValue (spinner);
			__args [1] = new JniArgumentValue (headerTranslationViewId);
			__args [2] = new JniArgumentValue (footerTranslationViewId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the onActionDown callback.
		/// </summary>
		static Delegate cb_onActionDown_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onActionDown delegate on first call and returns the cached one after that.
		/// </summary>
		static Delegate GetOnActionDown_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onActionDown_Landroid_view_MotionEvent_ == null)
				cb_onActionDown_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActionDown_Landroid_view_MotionEvent_);
			return cb_onActionDown_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java entry point for onActionDown; it wraps the event without owning it and calls the
		/// peer's OnActionDown.
		/// </summary>
		static void n_OnActionDown_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper __this = global::Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnActionDown (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the touch event to the Java onActionDown; a null event is sent as a zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("onActionDown", "(Landroid/view/MotionEvent;)V", "GetOnActionDown_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void OnActionDown (global::Android.Views.MotionEvent e)
		{
			const string __id = "onActionDown.(Landroid/view/MotionEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the onAnimationUpdate callback.
		/// </summary>
		static Delegate cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate Java binds to onAnimationUpdate.
		/// </summary>
		static Delegate GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler ()
		{
			if (cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ == null)
				cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationUpdate_Landroid_animation_ValueAnimator_);
			return cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
		}

		/// <summary>
		/// Java entry point for onAnimationUpdate; the animator is wrapped without ownership, since
		/// the caller still holds that reference.
		/// </summary>
		static void n_OnAnimationUpdate_Landroid_animation_ValueAnimator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
		{
			Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper __this = global::Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Animation.ValueAnimator animation = global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (native_animation, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationUpdate (animation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements ValueAnimator.IAnimatorUpdateListener by forwarding each frame update the
		/// animator reports to the Java onAnimationUpdate.
		/// </summary>
		[global::Android.Runtime.Register ("onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V", "GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler")]
		public virtual unsafe void OnAnimationUpdate (global::Android.Animation.ValueAnimator animation)
		{
			const string __id = "onAnimationUpdate.(Landroid/animation/ValueAnimator;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((animation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the onCoordinatorUpdate callback.
		/// </summary>
		static Delegate cb_onCoordinatorUpdate_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Builds once and caches the delegate Java uses for onCoordinatorUpdate.
		/// </summary>
		static Delegate GetOnCoordinatorUpdate_ZZHandler ()
		{
			if (cb_onCoordinatorUpdate_ZZ == null)
				cb_onCoordinatorUpdate_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_V) n_OnCoordinatorUpdate_ZZ);
			return cb_onCoordinatorUpdate_ZZ;
		}

		/// <summary>
		/// Java entry point for onCoordinatorUpdate; both flags are plain bools and pass straight
		/// through.
		/// </summary>
		static void n_OnCoordinatorUpdate_ZZ (IntPtr jnienv, IntPtr native__this, bool enableRefresh, bool enableLoadMore)
		{
			Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper __this = global::Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCoordinatorUpdate (enableRefresh, enableLoadMore);
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements ICoordinatorLayoutListener by passing enableRefresh and enableLoadMore, in
		/// that order, to the Java onCoordinatorUpdate.
		/// </summary>
		[global::Android.Runtime.Register ("onCoordinatorUpdate", "(ZZ)V", "GetOnCoordinatorUpdate_ZZHandler")]
		public virtual unsafe void OnCoordinatorUpdate (bool enableRefresh, bool enableLoadMore)
		{
			const string __id = "onCoordinatorUpdate.(ZZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (enableRefresh);
			__args [1] = new JniArgumentValue (enableLoadMore);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the scrollContentWhenFinished callback.
		/// </summary>
		static Delegate cb_scrollContentWhenFinished_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for scrollContentWhenFinished, which takes an int and
		/// returns an object.
		/// </summary>
		static Delegate GetScrollContentWhenFinished_IHandler ()
		{
			if (cb_scrollContentWhenFinished_I == null)
				cb_scrollContentWhenFinished_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ScrollContentWhenFinished_I);
			return cb_scrollContentWhenFinished_I;
		}

		/// <summary>
		/// Java entry point for scrollContentWhenFinished; the listener the peer returns goes back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_ScrollContentWhenFinished_I (IntPtr jnienv, IntPtr native__this, int spinner)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScrollContentWhenFinished (spinner));
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object for an animator update listener for the given spinner value; a null
		/// listener from Java comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("scrollContentWhenFinished", "(I)Landroid/animation/ValueAnimator$AnimatorUpdateListener;", "GetScrollContentWhenFinished_IHandler")]
		public virtual unsafe global::Android.Animation.ValueAnimator.IAnimatorUpdateListener ScrollContentWhenFinished (int spinner)
		{
			const string __id = "scrollContentWhenFinished.(I)Landroid/animation/ValueAnimator$AnimatorUpdateListener;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (spinner);
			return global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator.IAnimatorUpdateListener> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the setEnableLoadMoreWhenContentNotFull callback.
		/// </summary>
		static Delegate cb_setEnableLoadMoreWhenContentNotFull_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate Java binds to setEnableLoadMoreWhenContentNotFull.
		/// </summary>
		static Delegate GetSetEnableLoadMoreWhenContentNotFull_ZHandler ()
		{
			if (cb_setEnableLoadMoreWhenContentNotFull_Z == null)
				cb_setEnableLoadMoreWhenContentNotFull_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnableLoadMoreWhenContentNotFull_Z);
			return cb_setEnableLoadMoreWhenContentNotFull_Z;
		}

		/// <summary>
		/// Java entry point for setEnableLoadMoreWhenContentNotFull; it passes the flag to the
		/// peer's virtual setter.
		/// </summary>
		static void n_SetEnableLoadMoreWhenContentNotFull_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper __this = global::Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnableLoadMoreWhenContentNotFull (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the flag to the Java setEnableLoadMoreWhenContentNotFull; any effect of it is held
		/// in the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("setEnableLoadMoreWhenContentNotFull", "(Z)V", "GetSetEnableLoadMoreWhenContentNotFull_ZHandler")]
		public virtual unsafe void SetEnableLoadMoreWhenContentNotFull (bool enable)
		{
			const string __id = "setEnableLoadMoreWhenContentNotFull.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setScrollBoundaryDecider callback.
		/// </summary>
		static Delegate cb_setScrollBoundaryDecider_Lcom_scwang_smart_refresh_layout_listener_ScrollBoundaryDecider_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for setScrollBoundaryDecider.
		/// </summary>
		static Delegate GetSetScrollBoundaryDecider_Lcom_scwang_smart_refresh_layout_listener_ScrollBoundaryDecider_Handler ()
		{
			if (cb_setScrollBoundaryDecider_Lcom_scwang_smart_refresh_layout_listener_ScrollBoundaryDecider_ == null)
				cb_setScrollBoundaryDecider_Lcom_scwang_smart_refresh_layout_listener_ScrollBoundaryDecider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScrollBoundaryDecider_Lcom_scwang_smart_refresh_layout_listener_ScrollBoundaryDecider_);
			return cb_setScrollBoundaryDecider_Lcom_scwang_smart_refresh_layout_listener_ScrollBoundaryDecider_;
		}

		/// <summary>
		/// Java entry point for setScrollBoundaryDecider; the decider handle is wrapped as the
		/// managed interface without taking ownership.
		/// </summary>
		static void n_SetScrollBoundaryDecider_Lcom_scwang_smart_refresh_layout_listener_ScrollBoundaryDecider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_boundary)
		{
			Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper __this = global::Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Scwang.Smart.Refresh.Layout.Listener.IScrollBoundaryDecider boundary = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Listener.IScrollBoundaryDecider> (native_boundary, JniHandleOwnership.DoNotTransfer);
			__this.SetScrollBoundaryDecider (boundary);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a boundary decider to the Java object; a null decider is sent as Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setScrollBoundaryDecider", "(Lcom/scwang/smart/refresh/layout/listener/ScrollBoundaryDecider;)V", "GetSetScrollBoundaryDecider_Lcom_scwang_smart_refresh_layout_listener_ScrollBoundaryDecider_Handler")]
		public virtual unsafe void SetScrollBoundaryDecider (global::Com.Scwang.Smart.Refresh.Layout.Listener.IScrollBoundaryDecider boundary)
		{
			const string __id = "setScrollBoundaryDecider.(Lcom/scwang/smart/refresh/layout/listener/ScrollBoundaryDecider;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast means a non-null boundary must be a Java.Lang.Object, or it throws before
			// reaching Java.
			__args [0] = new JniArgumentValue ((boundary == null) ? IntPtr.Zero : ((global::Java.Lang.Object) boundary).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setUpComponent callback.
		/// </summary>
		static Delegate cb_setUpComponent_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_Landroid_view_View_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Builds once and caches the delegate Java uses for setUpComponent, which takes a kernel
		/// and two Views.
		/// </summary>
		static Delegate GetSetUpComponent_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_Landroid_view_View_Landroid_view_View_Handler ()
		{
			if (cb_setUpComponent_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_Landroid_view_View_Landroid_view_View_ == null)
				cb_setUpComponent_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_Landroid_view_View_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetUpComponent_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_Landroid_view_View_Landroid_view_View_);
			return cb_setUpComponent_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_Landroid_view_View_Landroid_view_View_;
		}

		/// <summary>
		/// Java entry point for setUpComponent: it wraps the kernel and both fixed views without
		/// owning them, then calls the peer's SetUpComponent.
		/// </summary>
		static void n_SetUpComponent_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_Landroid_view_View_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_kernel, IntPtr native_fixedHeader, IntPtr native_fixedFooter)
		{
			Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper __this = global::Java.Lang.Object.GetObject<Com.Scwang.Smart.Refresh.Layout.Wrapper.RefreshContentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel kernel = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (native_kernel, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View fixedHeader = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_fixedHeader, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View fixedFooter = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_fixedFooter, JniHandleOwnership.DoNotTransfer);
			__this.SetUpComponent (kernel, fixedHeader, fixedFooter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the kernel and the fixed header and footer views to the Java setUpComponent;
		/// either view may be null and is then sent as a zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("setUpComponent", "(Lcom/scwang/smart/refresh/layout/api/RefreshKernel;Landroid/view/View;Landroid/view/View;)V", "GetSetUpComponent_Lcom_scwang_smart_refresh_layout_api_RefreshKernel_Landroid_view_View_Landroid_view_View_Handler")]
		public virtual unsafe void SetUpComponent (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel kernel, global::Android.Views.View fixedHeader, global::Android.Views.View fixedFooter)
		{
			const string __id = "setUpComponent.(Lcom/scwang/smart/refresh/layout/api/RefreshKernel;Landroid/view/View;Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// As elsewhere, kernel must be a Java.Lang.Object for the cast to yield a handle.
			__args [0] = new JniArgumentValue ((kernel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kernel).Handle);
			__args [1] = new JniArgumentValue ((fixedHeader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fixedHeader).Handle);
			__args [2] = new JniArgumentValue ((fixedFooter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fixedFooter).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// Binds the JNI class name to this managed type; every "name.signature" lookup above
		/// resolves through it and must match the Java declaration exactly, or the lookup fails
		/// when the member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scwang/smart/refresh/layout/wrapper/RefreshContentWrapper", typeof (RefreshContentWrapper));
	}
}
