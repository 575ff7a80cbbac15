/*
 * Wraps a Java refresh-header view that has a second level, so .NET code can create it, call its
 * methods and read or write its protected fields across JNI. Each managed method packs its
 * arguments into a stack array of JniArgumentValue, invokes the Java method by a
 * name-and-signature id through the shared _members table, and wraps any Java object that comes
 * back. For every method a managed subclass may override, a lazily built static delegate routes
 * calls arriving from Java to an n_ method; that method finds the managed instance and calls the
 * virtual member. Field properties reach Java instance fields the same way, by name and type
 * descriptor, with no managed caching.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Scwang.Smart.Refresh.Header {
	// Metadata.xml XPath class reference: path="/package/class[@name='TwoLevelHeader']"
	[global::Android.Runtime.Register ("com/scwang/smart/refresh/header/TwoLevelHeader", DoNotGenerateAcw=true)]
	public class TwoLevelHeader : global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleComponent, global::AndroidX.Core.View.INestedScrollingParent2, global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader {
		/// <summary>
		/// Member table for the Java class named here. Every method, constructor and field wrapper
		/// below passes an id string to it, so the JNI lookup happens when that member is first
		/// used; an id that matches no Java member fails at that call rather than at load.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scwang/smart/refresh/header/TwoLevelHeader", typeof (TwoLevelHeader));

		/// <summary>
		/// Raw handle of the Java class reference. It is declared with new so that code naming this
		/// type gets this class's reference and not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Read from the member table each time; nothing is cached in this class itself.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base type this class's member table, so calls and field reads made through the
		/// base resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that owns _members, here TwoLevelHeader itself, even when the instance
		/// is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer states whether
		/// this wrapper takes ownership of the passed reference.
		/// </summary>
		protected TwoLevelHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='TwoLevelHeader']/constructor[@name='TwoLevelHeader' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TwoLevelHeader (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, for instance because Java
			// created the object first; creating another one here would leave two Java objects for
			// one managed wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: one Context parameter, returning void. It
			// must match a Java constructor exactly or creation fails.
			const string __id = "(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference; a non-null one must be a
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocates the Java object for the runtime type of this, which may be a managed
				// subclass, so the subclass decides which Java class is created.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new object to this wrapper and takes over its local reference before
				// the Java constructor body runs, so any call back into managed code during
				// construction already finds this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments; it must follow SetHandle for
				// the reason given above.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='TwoLevelHeader']/constructor[@name='TwoLevelHeader' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe TwoLevelHeader (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor: an existing handle means the Java
			// peer was already made.
			if (Handle != IntPtr.Zero)
				return;

			// Signature for the Java constructor that takes a Context and an AttributeSet.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attrs is passed as a null Java reference, which lets the view be built in
				// code without XML attributes.
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// As in the one-argument constructor: allocate the Java object, bind it to this,
				// then run its constructor, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for calls from Java into a managed override of finishTwoLevel; it stays null
		/// until the handler below is first asked for it.
		/// </summary>
		static Delegate? cb_finishTwoLevel;
#pragma warning disable 0169
		static Delegate GetFinishTwoLevelHandler ()
		{
			// Built once and reused; CreateDelegate wraps n_FinishTwoLevel so managed exceptions
			// are handled at the JNI boundary instead of unwinding into Java.
			if (cb_finishTwoLevel == null)
				cb_finishTwoLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FinishTwoLevel);
			return cb_finishTwoLevel;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed wrapper for the Java this without taking
		/// ownership of that reference, calls the virtual managed method, and hands Java a new
		/// local reference to the result.
		/// </summary>
		static IntPtr n_FinishTwoLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a local reference that Java now owns;
			// a null result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.FinishTwoLevel ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='finishTwoLevel' and count(parameter)=0]"
		[Register ("finishTwoLevel", "()Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetFinishTwoLevelHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader FinishTwoLevel ()
		{
			// Method id: Java name, a dot, then the JNI signature, here no parameters and a
			// TwoLevelHeader result.
			const string __id = "finishTwoLevel.()Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				// A null argument pointer matches the empty parameter list. The returned local
				// reference is handed to the wrapper with TransferLocalRef, so the wrapper
				// releases it rather than leaking it.
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of the protected moveSpinner; null until
		/// first requested.
		/// </summary>
		static Delegate? cb_moveSpinner_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from MoveSpinner's Register attribute when a managed subclass overrides
		/// MoveSpinner; it builds the delegate once.
		/// </summary>
		static Delegate GetMoveSpinner_IHandler ()
		{
			if (cb_moveSpinner_I == null)
				cb_moveSpinner_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_MoveSpinner_I);
			return cb_moveSpinner_I;
		}

		/// <summary>
		/// Forwards the Java int unchanged to the managed virtual method; nothing is returned to
		/// Java.
		/// </summary>
		static void n_MoveSpinner_I (IntPtr jnienv, IntPtr native__this, int spinner)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveSpinner (spinner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='moveSpinner' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("moveSpinner", "(I)V", "GetMoveSpinner_IHandler")]
		protected virtual unsafe void MoveSpinner (int spinner)
		{
			// Signature (I)V: one int parameter, no result.
			const string __id = "moveSpinner.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The value goes to Java as is, with no range check; MoveSpinner(120) sends
				// exactly 120.
				__args [0] = new JniArgumentValue (spinner);
				// A void call, so any effect is visible only through later calls or the field
				// properties below, such as MSpinner.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of onNestedPreScroll; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_onNestedPreScroll_Landroid_view_View_IIarrayII;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from OnNestedPreScroll's Register attribute and created once.
		/// </summary>
		static Delegate GetOnNestedPreScroll_Landroid_view_View_IIarrayIIHandler ()
		{
			if (cb_onNestedPreScroll_Landroid_view_View_IIarrayII == null)
				cb_onNestedPreScroll_Landroid_view_View_IIarrayII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIILI_V) n_OnNestedPreScroll_Landroid_view_View_IIarrayII);
			return cb_onNestedPreScroll_Landroid_view_View_IIarrayII;
		}

		/// <summary>
		/// Entry point from Java for nested pre-scroll. The Java consumed array cannot be written
		/// directly from managed code, so it goes through a managed copy and back.
		/// </summary>
		static void n_OnNestedPreScroll_Landroid_view_View_IIarrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_target, int dx, int dy, IntPtr native_consumed, int i2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java int array into a new managed int[]; a null Java array gives null.
			int[]? consumed = (int[]?) JNIEnv.GetArray (native_consumed, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The override may write into consumed; dx, dy and i2 pass through unchanged.
			__this.OnNestedPreScroll (target, dx, dy, consumed, i2);
			// Copies the managed values back into the Java array so the Java caller sees what the
			// override wrote; if the override set consumed[1] = 30, Java reads 30 at index 1.
			if (consumed != null)
				JNIEnv.CopyArray (consumed, native_consumed);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='onNestedPreScroll' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int[]'] and parameter[5][@type='int']]"
		[Register ("onNestedPreScroll", "(Landroid/view/View;II[II)V", "GetOnNestedPreScroll_Landroid_view_View_IIarrayIIHandler")]
		public virtual unsafe void OnNestedPreScroll (global::Android.Views.View target, int dx, int dy, int[] consumed, int i2)
		{
			// Signature: a View, two ints, an int array, then one more int, returning void.
			const string __id = "onNestedPreScroll.(Landroid/view/View;II[II)V";
			// Copies consumed into a fresh Java int array; the Java method writes into this copy,
			// not into the managed array.
			var native_consumed = JNIEnv.NewArray (consumed);
			try {
				var __args = stackalloc JniArgumentValue [5];
				// A null target is sent as a null Java reference.
				__args [0] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [1] = new JniArgumentValue (dx);
				__args [2] = new JniArgumentValue (dy);
				__args [3] = new JniArgumentValue (native_consumed);
				// i2 is passed through unchanged.
				__args [4] = new JniArgumentValue (i2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back sits in finally, so it also runs when the call throws, and it must
				// happen before the delete below, which releases the Java array it reads from.
				if (consumed != null) {
					// Java writes land in the caller's array here: consumed {0, 0} becomes {0, 30}
					// if Java consumed 30 on index 1.
					JNIEnv.CopyArray (native_consumed, consumed);
					// Frees the local reference made by NewArray so repeated scroll events do not
					// fill the local reference table.
					JNIEnv.DeleteLocalRef (native_consumed);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of onNestedScroll; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_onNestedScroll_Landroid_view_View_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from OnNestedScroll's Register attribute and created once.
		/// </summary>
		static Delegate GetOnNestedScroll_Landroid_view_View_IIIIIHandler ()
		{
			if (cb_onNestedScroll_Landroid_view_View_IIIII == null)
				cb_onNestedScroll_Landroid_view_View_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIII_V) n_OnNestedScroll_Landroid_view_View_IIIII);
			return cb_onNestedScroll_Landroid_view_View_IIIII;
		}

		/// <summary>
		/// Entry point from Java; the five ints pass through to the override unchanged, and nothing
		/// is returned or copied back.
		/// </summary>
		static void n_OnNestedScroll_Landroid_view_View_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_target, int dxConsumed, int dyConsumed, int dxUnconsumed, int dyUnconsumed, int i4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the target view without taking ownership of Java's reference.
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNestedScroll (target, dxConsumed, dyConsumed, dxUnconsumed, dyUnconsumed, i4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='onNestedScroll' and count(parameter)=6 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("onNestedScroll", "(Landroid/view/View;IIIII)V", "GetOnNestedScroll_Landroid_view_View_IIIIIHandler")]
		public virtual unsafe void OnNestedScroll (global::Android.Views.View target, int dxConsumed, int dyConsumed, int dxUnconsumed, int dyUnconsumed, int i4)
		{
			// Signature: a View and five ints, returning void.
			const string __id = "onNestedScroll.(Landroid/view/View;IIIII)V";
			try {
				var __args = stackalloc JniArgumentValue [6];
				// A null target is sent as a null Java reference.
				__args [0] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [1] = new JniArgumentValue (dxConsumed);
				__args [2] = new JniArgumentValue (dyConsumed);
				__args [3] = new JniArgumentValue (dxUnconsumed);
				__args [4] = new JniArgumentValue (dyUnconsumed);
				// i4 is passed through unchanged.
				__args [5] = new JniArgumentValue (i4);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of onNestedScrollAccepted; null until
		/// first requested.
		/// </summary>
		static Delegate? cb_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_II;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from OnNestedScrollAccepted's Register attribute and created once.
		/// </summary>
		static Delegate GetOnNestedScrollAccepted_Landroid_view_View_Landroid_view_View_IIHandler ()
		{
			if (cb_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_II == null)
				cb_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_OnNestedScrollAccepted_Landroid_view_View_Landroid_view_View_II);
			return cb_onNestedScrollAccepted_Landroid_view_View_Landroid_view_View_II;
		}

		/// <summary>
		/// Entry point from Java; both views are wrapped without taking ownership, and the two ints
		/// pass through unchanged.
		/// </summary>
		static void n_OnNestedScrollAccepted_Landroid_view_View_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_child, IntPtr native_target, int nestedScrollAxes, int i1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var child = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_child, JniHandleOwnership.DoNotTransfer)!;
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNestedScrollAccepted (child, target, nestedScrollAxes, i1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='onNestedScrollAccepted' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onNestedScrollAccepted", "(Landroid/view/View;Landroid/view/View;II)V", "GetOnNestedScrollAccepted_Landroid_view_View_Landroid_view_View_IIHandler")]
		public virtual unsafe void OnNestedScrollAccepted (global::Android.Views.View child, global::Android.Views.View target, int nestedScrollAxes, int i1)
		{
			// Signature: two Views and two ints, returning void.
			const string __id = "onNestedScrollAccepted.(Landroid/view/View;Landroid/view/View;II)V";
			try {
				var __args = stackalloc JniArgumentValue [4];
				// Each null view is sent as a null Java reference.
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				__args [1] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [2] = new JniArgumentValue (nestedScrollAxes);
				// i1 is passed through unchanged.
				__args [3] = new JniArgumentValue (i1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of onStartNestedScroll; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_onStartNestedScroll_Landroid_view_View_Landroid_view_View_II;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from OnStartNestedScroll's Register attribute and created once.
		/// </summary>
		static Delegate GetOnStartNestedScroll_Landroid_view_View_Landroid_view_View_IIHandler ()
		{
			if (cb_onStartNestedScroll_Landroid_view_View_Landroid_view_View_II == null)
				cb_onStartNestedScroll_Landroid_view_View_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_Z) n_OnStartNestedScroll_Landroid_view_View_Landroid_view_View_II);
			return cb_onStartNestedScroll_Landroid_view_View_Landroid_view_View_II;
		}

		/// <summary>
		/// Entry point from Java; the override's bool is returned to Java unchanged, so a false
		/// from the override is the Java method's answer too.
		/// </summary>
		static bool n_OnStartNestedScroll_Landroid_view_View_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_child, IntPtr native_target, int nestedScrollAxes, int i1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var child = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_child, JniHandleOwnership.DoNotTransfer)!;
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer)!;
			bool __result = __this.OnStartNestedScroll (child, target, nestedScrollAxes, i1);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='onStartNestedScroll' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onStartNestedScroll", "(Landroid/view/View;Landroid/view/View;II)Z", "GetOnStartNestedScroll_Landroid_view_View_Landroid_view_View_IIHandler")]
		public virtual unsafe bool OnStartNestedScroll (global::Android.Views.View child, global::Android.Views.View target, int nestedScrollAxes, int i1)
		{
			// Signature ends in Z, so the Java method returns a boolean.
			const string __id = "onStartNestedScroll.(Landroid/view/View;Landroid/view/View;II)Z";
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				__args [1] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [2] = new JniArgumentValue (nestedScrollAxes);
				__args [3] = new JniArgumentValue (i1);
				// The boolean comes back directly; unlike the object-returning methods, there is
				// no reference to wrap or release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of onStopNestedScroll; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_onStopNestedScroll_Landroid_view_View_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from OnStopNestedScroll's Register attribute and created once.
		/// </summary>
		static Delegate GetOnStopNestedScroll_Landroid_view_View_IHandler ()
		{
			if (cb_onStopNestedScroll_Landroid_view_View_I == null)
				cb_onStopNestedScroll_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnStopNestedScroll_Landroid_view_View_I);
			return cb_onStopNestedScroll_Landroid_view_View_I;
		}

		/// <summary>
		/// Entry point from Java; wraps the view without taking ownership and forwards the int
		/// unchanged.
		/// </summary>
		static void n_OnStopNestedScroll_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int i)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStopNestedScroll (view, i);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='onStopNestedScroll' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("onStopNestedScroll", "(Landroid/view/View;I)V", "GetOnStopNestedScroll_Landroid_view_View_IHandler")]
		public virtual unsafe void OnStopNestedScroll (global::Android.Views.View view, int i)
		{
			// Signature: a View and an int, returning void.
			const string __id = "onStopNestedScroll.(Landroid/view/View;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null view is sent as a null Java reference.
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (i);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of openTwoLevel; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_openTwoLevel_Z;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from OpenTwoLevel's Register attribute and created once.
		/// </summary>
		static Delegate GetOpenTwoLevel_ZHandler ()
		{
			if (cb_openTwoLevel_Z == null)
				cb_openTwoLevel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_OpenTwoLevel_Z);
			return cb_openTwoLevel_Z;
		}

		/// <summary>
		/// Entry point from Java; the boolean reaches the override unchanged and its result goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_OpenTwoLevel_Z (IntPtr jnienv, IntPtr native__this, bool widthOnTwoLevelListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OpenTwoLevel (widthOnTwoLevelListener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='openTwoLevel' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("openTwoLevel", "(Z)Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetOpenTwoLevel_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader OpenTwoLevel (bool widthOnTwoLevelListener)
		{
			// Signature (Z) followed by a TwoLevelHeader result: one boolean in, the header object
			// out.
			const string __id = "openTwoLevel.(Z)Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// widthOnTwoLevelListener is sent as a JNI boolean exactly as given.
				__args [0] = new JniArgumentValue (widthOnTwoLevelListener);
				// The returned local reference is taken over by a TwoLevelHeader wrapper, so calls
				// can be chained on the result.
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of setEnablePullToCloseTwoLevel; null
		/// until first requested.
		/// </summary>
		static Delegate? cb_setEnablePullToCloseTwoLevel_Z;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from SetEnablePullToCloseTwoLevel's Register attribute and created
		/// once.
		/// </summary>
		static Delegate GetSetEnablePullToCloseTwoLevel_ZHandler ()
		{
			if (cb_setEnablePullToCloseTwoLevel_Z == null)
				cb_setEnablePullToCloseTwoLevel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnablePullToCloseTwoLevel_Z);
			return cb_setEnablePullToCloseTwoLevel_Z;
		}

		/// <summary>
		/// Entry point from Java; passes enabled through and returns the override's result as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetEnablePullToCloseTwoLevel_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetEnablePullToCloseTwoLevel (enabled));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='setEnablePullToCloseTwoLevel' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnablePullToCloseTwoLevel", "(Z)Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetSetEnablePullToCloseTwoLevel_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader SetEnablePullToCloseTwoLevel (bool enabled)
		{
			// One boolean in, a TwoLevelHeader out; the Java side presumably stores the flag that
			// MEnablePullToCloseTwoLevel reads.
			const string __id = "setEnablePullToCloseTwoLevel.(Z)Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				// The result is wrapped as a TwoLevelHeader, taking over the local reference,
				// which allows chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of setEnableRefresh; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_setEnableRefresh_Z;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from SetEnableRefresh's Register attribute and created once.
		/// </summary>
		static Delegate GetSetEnableRefresh_ZHandler ()
		{
			if (cb_setEnableRefresh_Z == null)
				cb_setEnableRefresh_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableRefresh_Z);
			return cb_setEnableRefresh_Z;
		}

		/// <summary>
		/// Entry point from Java; passes enabled through and returns the override's result as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetEnableRefresh_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetEnableRefresh (enabled));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='setEnableRefresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableRefresh", "(Z)Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetSetEnableRefresh_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader SetEnableRefresh (bool enabled)
		{
			// One boolean in, a TwoLevelHeader out.
			const string __id = "setEnableRefresh.(Z)Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				// The returned local reference is taken over by the wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of setEnableTwoLevel; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_setEnableTwoLevel_Z;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from SetEnableTwoLevel's Register attribute and created once.
		/// </summary>
		static Delegate GetSetEnableTwoLevel_ZHandler ()
		{
			if (cb_setEnableTwoLevel_Z == null)
				cb_setEnableTwoLevel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableTwoLevel_Z);
			return cb_setEnableTwoLevel_Z;
		}

		/// <summary>
		/// Entry point from Java; passes enabled through and returns the override's result as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetEnableTwoLevel_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetEnableTwoLevel (enabled));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='setEnableTwoLevel' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableTwoLevel", "(Z)Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetSetEnableTwoLevel_ZHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader SetEnableTwoLevel (bool enabled)
		{
			// One boolean in, a TwoLevelHeader out.
			const string __id = "setEnableTwoLevel.(Z)Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				// The returned local reference is taken over by the wrapper, which allows
				// chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of setFloorDuration; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_setFloorDuration_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from SetFloorDuration's Register attribute and created once.
		/// </summary>
		static Delegate GetSetFloorDuration_IHandler ()
		{
			if (cb_setFloorDuration_I == null)
				cb_setFloorDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetFloorDuration_I);
			return cb_setFloorDuration_I;
		}

		/// <summary>
		/// Entry point from Java; forwards duration unchanged and returns the override's result as
		/// a local reference.
		/// </summary>
		static IntPtr n_SetFloorDuration_I (IntPtr jnienv, IntPtr native__this, int duration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetFloorDuration (duration));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='setFloorDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFloorDuration", "(I)Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetSetFloorDuration_IHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader SetFloorDuration (int duration)
		{
			// Signature (I) with a TwoLevelHeader result: one int in.
			const string __id = "setFloorDuration.(I)Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The duration is passed as given, with no check; zero or negative values reach
				// Java unchanged.
				__args [0] = new JniArgumentValue (duration);
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of setFloorRate; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_setFloorRate_F;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from SetFloorRate's Register attribute and created once.
		/// </summary>
		static Delegate GetSetFloorRate_FHandler ()
		{
			if (cb_setFloorRate_F == null)
				cb_setFloorRate_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetFloorRate_F);
			return cb_setFloorRate_F;
		}

		/// <summary>
		/// Entry point from Java; forwards rate unchanged and returns the override's result as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetFloorRate_F (IntPtr jnienv, IntPtr native__this, float rate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetFloorRate (rate));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='setFloorRate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setFloorRate", "(F)Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetSetFloorRate_FHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader SetFloorRate (float rate)
		{
			// Signature (F): one float in, a TwoLevelHeader out.
			const string __id = "setFloorRate.(F)Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The float is sent as is; SetFloorRate(1.9f) passes 1.9f with no clamping here.
				__args [0] = new JniArgumentValue (rate);
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of setMaxRate; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_setMaxRate_F;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from SetMaxRate's Register attribute and created once.
		/// </summary>
		static Delegate GetSetMaxRate_FHandler ()
		{
			if (cb_setMaxRate_F == null)
				cb_setMaxRate_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetMaxRate_F);
			return cb_setMaxRate_F;
		}

		/// <summary>
		/// Entry point from Java; forwards rate unchanged and returns the override's result as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetMaxRate_F (IntPtr jnienv, IntPtr native__this, float rate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetMaxRate (rate));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='setMaxRate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMaxRate", "(F)Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetSetMaxRate_FHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader SetMaxRate (float rate)
		{
			// One float in, a TwoLevelHeader out.
			const string __id = "setMaxRate.(F)Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// No check on the value here; any relation to the floor or refresh rate is left to
				// the Java method.
				__args [0] = new JniArgumentValue (rate);
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of setOnTwoLevelListener; null until
		/// first requested.
		/// </summary>
		static Delegate? cb_setOnTwoLevelListener_Lcom_scwang_smart_refresh_header_listener_OnTwoLevelListener_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from SetOnTwoLevelListener's Register attribute and created once.
		/// </summary>
		static Delegate GetSetOnTwoLevelListener_Lcom_scwang_smart_refresh_header_listener_OnTwoLevelListener_Handler ()
		{
			if (cb_setOnTwoLevelListener_Lcom_scwang_smart_refresh_header_listener_OnTwoLevelListener_ == null)
				cb_setOnTwoLevelListener_Lcom_scwang_smart_refresh_header_listener_OnTwoLevelListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOnTwoLevelListener_Lcom_scwang_smart_refresh_header_listener_OnTwoLevelListener_);
			return cb_setOnTwoLevelListener_Lcom_scwang_smart_refresh_header_listener_OnTwoLevelListener_;
		}

		/// <summary>
		/// Entry point from Java. The listener is wrapped without a null-forgiving operator, so a
		/// null Java listener reaches the override as null.
		/// </summary>
		static IntPtr n_SetOnTwoLevelListener_Lcom_scwang_smart_refresh_header_listener_OnTwoLevelListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.Listener.IOnTwoLevelListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnTwoLevelListener (listener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='setOnTwoLevelListener' and count(parameter)=1 and parameter[1][@type='com.scwang.smart.refresh.header.listener.OnTwoLevelListener']]"
		[Register ("setOnTwoLevelListener", "(Lcom/scwang/smart/refresh/header/listener/OnTwoLevelListener;)Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetSetOnTwoLevelListener_Lcom_scwang_smart_refresh_header_listener_OnTwoLevelListener_Handler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader SetOnTwoLevelListener (global::Com.Scwang.Smart.Refresh.Header.Listener.IOnTwoLevelListener? listener)
		{
			// One OnTwoLevelListener object in, a TwoLevelHeader out.
			const string __id = "setOnTwoLevelListener.(Lcom/scwang/smart/refresh/header/listener/OnTwoLevelListener;)Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null Java reference; a non-null one must be a
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The returned local reference is taken over by the wrapper, which allows
				// chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of the one-argument setRefreshHeader;
		/// null until first requested.
		/// </summary>
		static Delegate? cb_setRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the one-argument SetRefreshHeader's Register attribute; the two
		/// overloads keep separate delegates because their signatures differ.
		/// </summary>
		static Delegate GetSetRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Handler ()
		{
			if (cb_setRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ == null)
				cb_setRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_);
			return cb_setRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_;
		}

		/// <summary>
		/// Entry point from Java; a null Java header reaches the override as null.
		/// </summary>
		static IntPtr n_SetRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader> (native_header, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRefreshHeader (header));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='setRefreshHeader' and count(parameter)=1 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshHeader']]"
		[Register ("setRefreshHeader", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;)Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetSetRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_Handler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader SetRefreshHeader (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader? header)
		{
			// Signature with only the RefreshHeader parameter; the three-argument overload below
			// has its own id.
			const string __id = "setRefreshHeader.(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;)Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null header is sent as a null Java reference.
				__args [0] = new JniArgumentValue (header == null ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of the three-argument setRefreshHeader;
		/// null until first requested.
		/// </summary>
		static Delegate? cb_setRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the three-argument overload's Register attribute and created once.
		/// </summary>
		static Delegate GetSetRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler ()
		{
			if (cb_setRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II == null)
				cb_setRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_SetRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II);
			return cb_setRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II;
		}

		/// <summary>
		/// Entry point from Java; width and height are forwarded unchanged with the header.
		/// </summary>
		static IntPtr n_SetRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_II (IntPtr jnienv, IntPtr native__this, IntPtr native_header, int width, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader> (native_header, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRefreshHeader (header, width, height));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='setRefreshHeader' and count(parameter)=3 and parameter[1][@type='com.scwang.smart.refresh.layout.api.RefreshHeader'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setRefreshHeader", "(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetSetRefreshHeader_Lcom_scwang_smart_refresh_layout_api_RefreshHeader_IIHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader SetRefreshHeader (global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshHeader? header, int width, int height)
		{
			// Signature: a RefreshHeader and two ints, returning a TwoLevelHeader.
			const string __id = "setRefreshHeader.(Lcom/scwang/smart/refresh/layout/api/RefreshHeader;II)Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (header == null ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
				// width and height are passed as given, with no range check here.
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				// The returned local reference is taken over by the wrapper, which allows
				// chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of setRefreshRate; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_setRefreshRate_F;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from SetRefreshRate's Register attribute and created once.
		/// </summary>
		static Delegate GetSetRefreshRate_FHandler ()
		{
			if (cb_setRefreshRate_F == null)
				cb_setRefreshRate_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetRefreshRate_F);
			return cb_setRefreshRate_F;
		}

		/// <summary>
		/// Entry point from Java; forwards rate unchanged and returns the override's result as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetRefreshRate_F (IntPtr jnienv, IntPtr native__this, float rate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetRefreshRate (rate));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package/class[@name='TwoLevelHeader']/method[@name='setRefreshRate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRefreshRate", "(F)Lcom/scwang/smart/refresh/header/TwoLevelHeader;", "GetSetRefreshRate_FHandler")]
		public virtual unsafe global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader SetRefreshRate (float rate)
		{
			// One float in, a TwoLevelHeader out.
			const string __id = "setRefreshRate.(F)Lcom/scwang/smart/refresh/header/TwoLevelHeader;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The float goes to Java unchanged.
				__args [0] = new JniArgumentValue (rate);
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.TwoLevelHeader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mEnableTwoLevel']"
		[Register ("mEnableTwoLevel")]
		protected bool MEnableTwoLevel {
			// Every get is a fresh JNI read of the Java field, so the value can differ between two
			// reads if Java code changed it in between.
			get {
				// Field id: field name, a dot, then the JNI type descriptor, Z for boolean; it
				// must match the Java field's declared type.
				const string __id = "mEnableTwoLevel.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			// Writes straight into the Java field, bypassing SetEnableTwoLevel and anything that
			// method does besides storing the value.
			set {
				const string __id = "mEnableTwoLevel.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mEnableRefresh']"
		[Register ("mEnableRefresh")]
		protected bool MEnableRefresh {
			// Live JNI read of the boolean field; nothing is cached on the managed side.
			get {
				const string __id = "mEnableRefresh.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			// Direct field write that bypasses SetEnableRefresh.
			set {
				const string __id = "mEnableRefresh.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mEnablePullToCloseTwoLevel']"
		[Register ("mEnablePullToCloseTwoLevel")]
		protected bool MEnablePullToCloseTwoLevel {
			// Live JNI read of the boolean field.
			get {
				const string __id = "mEnablePullToCloseTwoLevel.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			// Direct field write that bypasses SetEnablePullToCloseTwoLevel.
			set {
				const string __id = "mEnablePullToCloseTwoLevel.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mFloorDuration']"
		[Register ("mFloorDuration")]
		protected int MFloorDuration {
			get {
				const string __id = "mFloorDuration.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Direct field write that bypasses SetFloorDuration.
			set {
				const string __id = "mFloorDuration.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mFloorRate']"
		[Register ("mFloorRate")]
		protected float MFloorRate {
			// Descriptor F marks a float field; each read crosses JNI.
			get {
				const string __id = "mFloorRate.F";
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			// Direct field write that bypasses SetFloorRate.
			set {
				const string __id = "mFloorRate.F";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mHeaderHeight']"
		[Register ("mHeaderHeight")]
		protected int MHeaderHeight {
			// Int field read over JNI; only this property reaches it from managed code, as no
			// setter method is shown for it.
			get {
				const string __id = "mHeaderHeight.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Writes the Java field directly.
			set {
				const string __id = "mHeaderHeight.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mMaxRate']"
		[Register ("mMaxRate")]
		protected float MMaxRate {
			// Float field read over JNI.
			get {
				const string __id = "mMaxRate.F";
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			// Direct field write that bypasses SetMaxRate.
			set {
				const string __id = "mMaxRate.F";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mPercent']"
		[Register ("mPercent")]
		protected float MPercent {
			// Float field read over JNI on each access.
			get {
				const string __id = "mPercent.F";
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			// Writes the Java field directly; no method shown here sets it.
			set {
				const string __id = "mPercent.F";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mRefreshHeader']"
		[Register ("mRefreshHeader")]
		protected global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent? MRefreshHeader {
			// Object field: GetObjectValue returns a local reference, which GetObject takes over
			// with TransferLocalRef, and a null field gives null.
			get {
				// The descriptor names RefreshComponent, not RefreshHeader, to match the Java
				// field's declared type; changing it to the parameter type of SetRefreshHeader
				// would make the lookup fail.
				const string __id = "mRefreshHeader.Lcom/scwang/smart/refresh/layout/api/RefreshComponent;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshComponent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRefreshHeader.Lcom/scwang/smart/refresh/layout/api/RefreshComponent;";
				// Makes a local reference for the value; a null value gives a zero handle, which
				// clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference once stored, so this local reference
					// is freed even if the write throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mRefreshKernel']"
		[Register ("mRefreshKernel")]
		protected global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel? MRefreshKernel {
			// Same pattern as MRefreshHeader: read a local reference and hand it to the wrapper,
			// with null for an empty field.
			get {
				// Descriptor names the RefreshKernel interface type, matching the Java field.
				const string __id = "mRefreshKernel.Lcom/scwang/smart/refresh/layout/api/RefreshKernel;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Layout.Api.IRefreshKernel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRefreshKernel.Lcom/scwang/smart/refresh/layout/api/RefreshKernel;";
				// Local reference for the value; null clears the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally, so neither success nor failure leaks the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mRefreshRate']"
		[Register ("mRefreshRate")]
		protected float MRefreshRate {
			// Float field read over JNI.
			get {
				const string __id = "mRefreshRate.F";
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			// Direct field write that bypasses SetRefreshRate.
			set {
				const string __id = "mRefreshRate.F";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mSpinner']"
		[Register ("mSpinner")]
		protected int MSpinner {
			// Int field read over JNI; MoveSpinner is the method shown that takes a spinner value,
			// and this property reads the stored field directly.
			get {
				const string __id = "mSpinner.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Writes the Java field directly, without going through MoveSpinner.
			set {
				const string __id = "mSpinner.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='TwoLevelHeader']/field[@name='mTwoLevelListener']"
		[Register ("mTwoLevelListener")]
		protected global::Com.Scwang.Smart.Refresh.Header.Listener.IOnTwoLevelListener? MTwoLevelListener {
			// Listener field read: takes over the returned local reference, and a field holding no
			// listener gives null.
			get {
				const string __id = "mTwoLevelListener.Lcom/scwang/smart/refresh/header/listener/OnTwoLevelListener;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Scwang.Smart.Refresh.Header.Listener.IOnTwoLevelListener> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Direct write that bypasses SetOnTwoLevelListener; null clears the listener field.
			set {
				const string __id = "mTwoLevelListener.Lcom/scwang/smart/refresh/header/listener/OnTwoLevelListener;";
				// Local reference for the listener, or a zero handle when value is null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The field holds its own reference after the write, so the local one is
					// always released here.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
