/*
 * Binds the Java activity class com/qmuiteam/qmui/arch/QMUIActivity to a managed AppCompatActivity
 * subclass, so .NET code can call its methods and Java can reach managed overrides. Calls from
 * .NET go through the shared _members table, which finds each Java method by its "name.signature"
 * key and invokes it on the Java object. Calls from Java into an override go the other way: each
 * Register attribute names a static Get…Handler, which builds and caches a delegate around the
 * matching n_ method. That n_ method turns the raw JNI pointers back into managed objects and
 * calls the virtual member. The cached delegates live in static fields and are reused after first
 * creation.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Qmuiteam.Qmui.Arch {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']"
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/QMUIActivity", DoNotGenerateAcw=true)]
	public class QMUIActivity : global::AndroidX.AppCompat.App.AppCompatActivity {

		/// <summary>
		/// Holds the delegate handed to JNI for isInSwipeBack. It stays null until the handler is
		/// first requested, and the static field keeps the delegate reachable for as long as Java
		/// may call through it.
		/// </summary>
		static Delegate cb_isInSwipeBack;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsInSwipeBack names this method, and the runtime looks it up
		/// by that name when it binds the Java override to managed code.
		/// </summary>
		static Delegate GetIsInSwipeBackHandler ()
		{
			// Lazy creation: the first caller builds the wrapper and later callers get the cached
			// one. Two threads racing here could each build one, and the last write is kept.
			if (cb_isInSwipeBack == null)
				cb_isInSwipeBack = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsInSwipeBack));
			return cb_isInSwipeBack;
		}

		/// <summary>
		/// Entry point Java calls: jnienv is the JNI environment and native__this the Java object.
		/// DoNotTransfer leaves ownership of that reference with the caller, so the lookup must not
		/// release it.
		/// </summary>
		static bool n_IsInSwipeBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override is what runs.
			bool __ret = __this.IsInSwipeBack;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the parameterless backViewInitOffset overload, kept apart from the
		/// three-argument one below.
		/// </summary>
		static Delegate cb_backViewInitOffset;
#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete to match the deprecated Java member it serves.
		/// </summary>
		[System.Obsolete]
		static Delegate GetBackViewInitOffsetHandler ()
		{
			if (cb_backViewInitOffset == null)
				cb_backViewInitOffset = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_BackViewInitOffset));
			return cb_backViewInitOffset;
		}
		
		[System.Obsolete]
		static int n_BackViewInitOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual method and returns its int unchanged to Java.
			int __ret = __this.BackViewInitOffset ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java tells overloads apart by signature, so the (Context, int, int) overload needs its
		/// own delegate, cache field and handler name.
		/// </summary>
		static Delegate cb_backViewInitOffset_Landroid_content_Context_II;
#pragma warning disable 0169
		static Delegate GetBackViewInitOffset_Landroid_content_Context_IIHandler ()
		{
			if (cb_backViewInitOffset_Landroid_content_Context_II == null)
				cb_backViewInitOffset_Landroid_content_Context_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_I (n_BackViewInitOffset_Landroid_content_Context_II));
			return cb_backViewInitOffset_Landroid_content_Context_II;
		}

		static int n_BackViewInitOffset_Landroid_content_Context_II (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int dragDirection, int moveEdge)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context reference is wrapped without taking ownership; a zero handle from Java
			// yields a null Context.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// dragDirection and moveEdge pass through as plain ints, with no conversion.
			int __ret = __this.BackViewInitOffset (context, dragDirection, moveEdge);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the obsolete parameterless canDragBack overload.
		/// </summary>
		static Delegate cb_canDragBack;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetCanDragBackHandler ()
		{
			if (cb_canDragBack == null)
				cb_canDragBack = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_CanDragBack));
			return cb_canDragBack;
		}

		[System.Obsolete]
		static bool n_CanDragBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanDragBack ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the canDragBack (Context, int, int) overload.
		/// </summary>
		static Delegate cb_canDragBack_Landroid_content_Context_II;
#pragma warning disable 0169
		static Delegate GetCanDragBack_Landroid_content_Context_IIHandler ()
		{
			if (cb_canDragBack_Landroid_content_Context_II == null)
				cb_canDragBack_Landroid_content_Context_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_Z (n_CanDragBack_Landroid_content_Context_II));
			return cb_canDragBack_Landroid_content_Context_II;
		}

		static bool n_CanDragBack_Landroid_content_Context_II (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int dragDirection, int moveEdge)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The managed override receives the unwrapped Context and both ints unchanged.
			bool __ret = __this.CanDragBack (context, dragDirection, moveEdge);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the doOnBackPressed callback.
		/// </summary>
		static Delegate cb_doOnBackPressed;
#pragma warning disable 0169
		static Delegate GetDoOnBackPressedHandler ()
		{
			if (cb_doOnBackPressed == null)
				cb_doOnBackPressed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DoOnBackPressed));
			return cb_doOnBackPressed;
		}

		static void n_DoOnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No result to convert, so the call is the last step.
			__this.DoOnBackPressed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the dragBackDirection callback.
		/// </summary>
		static Delegate cb_dragBackDirection;
#pragma warning disable 0169
		static Delegate GetDragBackDirectionHandler ()
		{
			if (cb_dragBackDirection == null)
				cb_dragBackDirection = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DragBackDirection));
			return cb_dragBackDirection;
		}

		static int n_DragBackDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int chosen by the managed override goes back to Java as is.
			int __ret = __this.DragBackDirection ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the obsolete dragBackEdge callback.
		/// </summary>
		static Delegate cb_dragBackEdge;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetDragBackEdgeHandler ()
		{
			if (cb_dragBackEdge == null)
				cb_dragBackEdge = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DragBackEdge));
			return cb_dragBackEdge;
		}

		[System.Obsolete]
		static int n_DragBackEdge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pass-through of an int result as dragBackDirection.
			int __ret = __this.DragBackEdge ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for dragViewMoveAction, whose Java method returns an object.
		/// </summary>
		static Delegate cb_dragViewMoveAction;
#pragma warning disable 0169
		static Delegate GetDragViewMoveActionHandler ()
		{
			if (cb_dragViewMoveAction == null)
				cb_dragViewMoveAction = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_DragViewMoveAction));
			return cb_dragViewMoveAction;
		}

		static IntPtr n_DragViewMoveAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a JNI local reference that Java
			// receives as the return value; a null result becomes a zero handle, which Java sees
			// as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DragViewMoveAction ());
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for onCollectLatestVisitArgument, which takes one object argument.
		/// </summary>
		static Delegate cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_;
#pragma warning disable 0169
		static Delegate GetOnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_Handler ()
		{
			if (cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ == null)
				cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_));
			return cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_;
		}

		static void n_OnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped through the IRecordArgumentEditor interface type, not a
			// concrete class.
			global::Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor p0 = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCollectLatestVisitArgument (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onConfigurationChanged callback.
		/// </summary>
		static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnConfigurationChanged_Landroid_content_res_Configuration_));
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Configuration reference is wrapped without taking ownership, as with the other
			// arguments.
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onDragStart callback.
		/// </summary>
		static Delegate cb_onDragStart;
#pragma warning disable 0169
		static Delegate GetOnDragStartHandler ()
		{
			if (cb_onDragStart == null)
				cb_onDragStart = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnDragStart));
			return cb_onDragStart;
		}

		static void n_OnDragStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Void callback; nothing goes back to Java.
			__this.OnDragStart ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for onLastActivityFinish, which returns an Intent.
		/// </summary>
		static Delegate cb_onLastActivityFinish;
#pragma warning disable 0169
		static Delegate GetOnLastActivityFinishHandler ()
		{
			if (cb_onLastActivityFinish == null)
				cb_onLastActivityFinish = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_OnLastActivityFinish));
			return cb_onLastActivityFinish;
		}

		static IntPtr n_OnLastActivityFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Intent from the managed override is returned as a local reference; null becomes
			// a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnLastActivityFinish ());
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the restoreSubWindowWhenDragBack callback.
		/// </summary>
		static Delegate cb_restoreSubWindowWhenDragBack;
#pragma warning disable 0169
		static Delegate GetRestoreSubWindowWhenDragBackHandler ()
		{
			if (cb_restoreSubWindowWhenDragBack == null)
				cb_restoreSubWindowWhenDragBack = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_RestoreSubWindowWhenDragBack));
			return cb_restoreSubWindowWhenDragBack;
		}

		static bool n_RestoreSubWindowWhenDragBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Boolean result passed straight back to Java.
			bool __ret = __this.RestoreSubWindowWhenDragBack ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for setRequestedOrientation.
		/// </summary>
		static Delegate cb_setRequestedOrientation_I;
#pragma warning disable 0169
		static Delegate GetSetRequestedOrientation_IHandler ()
		{
			if (cb_setRequestedOrientation_I == null)
				cb_setRequestedOrientation_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetRequestedOrientation_I));
			return cb_setRequestedOrientation_I;
		}

		static void n_SetRequestedOrientation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int orientation value is forwarded untouched.
			__this.SetRequestedOrientation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for shouldBeginDrag, which takes a layout, two floats and an int.
		/// </summary>
		static Delegate cb_shouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI;
#pragma warning disable 0169
		static Delegate GetShouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFIHandler ()
		{
			// The delegate signature (pointer, pointer, object, float, float, int) returning
			// boolean must match the JNI signature (Lcom/qmuiteam/qmui/arch/SwipeBackLayout;FFI)Z.
			// A mismatch corrupts the arguments Java passes.
			if (cb_shouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI == null)
				cb_shouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLFFI_Z (n_ShouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI));
			return cb_shouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI;
		}

		/// <summary>
		/// downX and downY arrive as floats and dragDirection as an int, in the order of the Java
		/// signature.
		/// </summary>
		static bool n_ShouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeBackLayout, float downX, float downY, int dragDirection)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The SwipeBackLayout is wrapped without taking ownership; a zero handle yields null.
			global::Com.Qmuiteam.Qmui.Arch.SwipeBackLayout swipeBackLayout = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.SwipeBackLayout> (native_swipeBackLayout, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldBeginDrag (swipeBackLayout, downX, downY, dragDirection);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the translucentFull callback.
		/// </summary>
		static Delegate cb_translucentFull;
#pragma warning disable 0169
		static Delegate GetTranslucentFullHandler ()
		{
			if (cb_translucentFull == null)
				cb_translucentFull = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_TranslucentFull));
			return cb_translucentFull;
		}

		static bool n_TranslucentFull (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIActivity __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Boolean result passed straight back to Java.
			bool __ret = __this.TranslucentFull ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Peer-member table keyed by the Java class name and this managed type. Every method below
		/// finds its Java method through it by the __id string, so the class name here must match
		/// the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/qmuiteam/qmui/arch/QMUIActivity", typeof (QMUIActivity));

		/// <summary>
		/// Hides the base class_ref and returns the JNI handle of the Java class that this binding
		/// targets.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this type's table, so invocations made through this instance resolve against
		/// QMUIActivity's methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class at this level of the hierarchy to the runtime.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is made for an existing Java instance; transfer says whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected QMUIActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/constructor[@name='QMUIActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QMUIActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance already exists for this object, as when
			// Android constructs the activity and the managed peer is attached to it. Returning
			// here avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Key for the Java no-argument constructor.
			const string __id = "()V";
			try {
				// The runtime type is passed, so a managed subclass is built as the Java class
				// registered for that subclass rather than as QMUIActivity itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef: this object takes over the local reference returned by the
				// creation step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle, so the managed object is already bound to its Java peer
				// when construction completes.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='isInSwipeBack' and count(parameter)=0]"
		public virtual unsafe bool IsInSwipeBack {
			// Register sits on the getter because the Java side is the method isInSwipeBack()Z;
			// the third argument names the handler above.
			[Register ("isInSwipeBack", "()Z", "GetIsInSwipeBackHandler")]
			get {
				// The "name.signature" key that _members uses to find the Java method.
				const string __id = "isInSwipeBack.()Z";
				try {
					// Virtual dispatch in Java, so an override in a Java subclass runs instead of
					// the base method.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='backViewInitOffset' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("backViewInitOffset", "()I", "GetBackViewInitOffsetHandler")]
		protected virtual unsafe int BackViewInitOffset ()
		{
			// Key for the parameterless overload, kept distinct from the three-argument one by its
			// signature.
			const string __id = "backViewInitOffset.()I";
			try {
				// Returns the int from Java's virtual call unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='backViewInitOffset' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("backViewInitOffset", "(Landroid/content/Context;II)I", "GetBackViewInitOffset_Landroid_content_Context_IIHandler")]
		protected virtual unsafe int BackViewInitOffset (global::Android.Content.Context context, int dragDirection, int moveEdge)
		{
			// The full signature in the key selects this overload over the parameterless one.
			const string __id = "backViewInitOffset.(Landroid/content/Context;II)I";
			try {
				// Three argument slots on the stack, one per Java parameter, filled in signature
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (dragDirection);
				__args [2] = new JniArgumentValue (moveEdge);
				// Virtual call; the returned int is passed through unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='canDragBack' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("canDragBack", "()Z", "GetCanDragBackHandler")]
		protected virtual unsafe bool CanDragBack ()
		{
			// Key for the parameterless canDragBack overload.
			const string __id = "canDragBack.()Z";
			try {
				// Boolean result of Java's virtual call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='canDragBack' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("canDragBack", "(Landroid/content/Context;II)Z", "GetCanDragBack_Landroid_content_Context_IIHandler")]
		protected virtual unsafe bool CanDragBack (global::Android.Content.Context context, int dragDirection, int moveEdge)
		{
			// Key for the (Context, int, int) overload.
			const string __id = "canDragBack.(Landroid/content/Context;II)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Same null-to-zero-handle rule as in BackViewInitOffset.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (dragDirection);
				__args [2] = new JniArgumentValue (moveEdge);
				// The arguments must stay in this order to match (Landroid/content/Context;II)Z.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='doOnBackPressed' and count(parameter)=0]"
		[Register ("doOnBackPressed", "()V", "GetDoOnBackPressedHandler")]
		protected virtual unsafe void DoOnBackPressed ()
		{
			// Key for the Java void method.
			const string __id = "doOnBackPressed.()V";
			try {
				// No arguments, so null is passed for the argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='dragBackDirection' and count(parameter)=0]"
		[Register ("dragBackDirection", "()I", "GetDragBackDirectionHandler")]
		protected virtual unsafe int DragBackDirection ()
		{
			// Key for dragBackDirection.
			const string __id = "dragBackDirection.()I";
			try {
				// Int result of Java's virtual call.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='dragBackEdge' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("dragBackEdge", "()I", "GetDragBackEdgeHandler")]
		protected virtual unsafe int DragBackEdge ()
		{
			// Key for the obsolete dragBackEdge.
			const string __id = "dragBackEdge.()I";
			try {
				// Int result of Java's virtual call.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='dragViewMoveAction' and count(parameter)=0]"
		[Register ("dragViewMoveAction", "()Lcom/qmuiteam/qmui/arch/SwipeBackLayout$ViewMoveAction;", "GetDragViewMoveActionHandler")]
		protected virtual unsafe global::Com.Qmuiteam.Qmui.Arch.SwipeBackLayout.IViewMoveAction DragViewMoveAction ()
		{
			// The key includes the nested Java type SwipeBackLayout$ViewMoveAction as the return
			// type.
			const string __id = "dragViewMoveAction.()Lcom/qmuiteam/qmui/arch/SwipeBackLayout$ViewMoveAction;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.SwipeBackLayout.IViewMoveAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='onBackPressed' and count(parameter)=0]"
		[Register ("onBackPressed", "()V", "")]
		public sealed override unsafe void OnBackPressed ()
		{
			// The empty handler name in Register gives Java no managed entry point, and the sealed
			// override stops C# subclasses from replacing it.
			const string __id = "onBackPressed.()V";
			try {
				// Non-virtual call: it runs exactly QMUIActivity's Java onBackPressed, whatever a
				// Java subclass overrides.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='onCollectLatestVisitArgument' and count(parameter)=1 and parameter[1][@type='com.qmuiteam.qmui.arch.record.RecordArgumentEditor']]"
		[Register ("onCollectLatestVisitArgument", "(Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;)V", "GetOnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_Handler")]
		public virtual unsafe void OnCollectLatestVisitArgument (global::Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor p0)
		{
			// Key for the one-argument Java method.
			const string __id = "onCollectLatestVisitArgument.(Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a zero handle; otherwise the wrapper's Java handle is
				// passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
		[Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public override unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
		{
			// Overrides the AppCompat member but still binds to the same Java method name and
			// signature.
			const string __id = "onConfigurationChanged.(Landroid/content/res/Configuration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero-handle rule for the Configuration.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='onDragStart' and count(parameter)=0]"
		[Register ("onDragStart", "()V", "GetOnDragStartHandler")]
		protected virtual unsafe void OnDragStart ()
		{
			// Key for onDragStart.
			const string __id = "onDragStart.()V";
			try {
				// Void call with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='onLastActivityFinish' and count(parameter)=0]"
		[Register ("onLastActivityFinish", "()Landroid/content/Intent;", "GetOnLastActivityFinishHandler")]
		public virtual unsafe global::Android.Content.Intent OnLastActivityFinish ()
		{
			// Key for the Intent-returning method.
			const string __id = "onLastActivityFinish.()Landroid/content/Intent;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Intent wrapper takes ownership of the returned local reference; null stays
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='restoreSubWindowWhenDragBack' and count(parameter)=0]"
		[Register ("restoreSubWindowWhenDragBack", "()Z", "GetRestoreSubWindowWhenDragBackHandler")]
		protected virtual unsafe bool RestoreSubWindowWhenDragBack ()
		{
			// Key for restoreSubWindowWhenDragBack.
			const string __id = "restoreSubWindowWhenDragBack.()Z";
			try {
				// Boolean result of Java's virtual call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='setRequestedOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRequestedOrientation", "(I)V", "GetSetRequestedOrientation_IHandler")]
		internal virtual unsafe void SetRequestedOrientation (int p0)
		{
			// Key for setRequestedOrientation taking one int.
			const string __id = "setRequestedOrientation.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is placed in the single slot as is.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='shouldBeginDrag' and count(parameter)=4 and parameter[1][@type='com.qmuiteam.qmui.arch.SwipeBackLayout'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int']]"
		[Register ("shouldBeginDrag", "(Lcom/qmuiteam/qmui/arch/SwipeBackLayout;FFI)Z", "GetShouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFIHandler")]
		protected virtual unsafe bool ShouldBeginDrag (global::Com.Qmuiteam.Qmui.Arch.SwipeBackLayout swipeBackLayout, float downX, float downY, int dragDirection)
		{
			// Key naming all four parameter types, in signature order.
			const string __id = "shouldBeginDrag.(Lcom/qmuiteam/qmui/arch/SwipeBackLayout;FFI)Z";
			try {
				// Four slots, one per Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null layout is sent as a zero handle.
				__args [0] = new JniArgumentValue (swipeBackLayout == null ? IntPtr.Zero : ((global::Java.Lang.Object) swipeBackLayout).Handle);
				// downX and downY are stored as JNI floats, matching the F entries of the
				// signature.
				__args [1] = new JniArgumentValue (downX);
				__args [2] = new JniArgumentValue (downY);
				__args [3] = new JniArgumentValue (dragDirection);
				// Virtual call; the boolean result is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIActivity']/method[@name='translucentFull' and count(parameter)=0]"
		[Register ("translucentFull", "()Z", "GetTranslucentFullHandler")]
		protected virtual unsafe bool TranslucentFull ()
		{
			// Key for translucentFull.
			const string __id = "translucentFull.()Z";
			try {
				// Boolean result of Java's virtual call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
