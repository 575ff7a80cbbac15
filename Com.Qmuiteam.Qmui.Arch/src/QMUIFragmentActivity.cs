/*
 * Lets managed code drive a Java activity class and lets Java call back into managed overrides of
 * its members. Most Java members have two halves: a managed property or method that forwards the
 * call through the shared _members table using a key made of the method name and its JNI
 * signature, and a static n_ method that Java enters through a cached delegate. Java uses that
 * delegate when a managed subclass overrides the member. Object arguments cross as JNI handles,
 * with null sent as a zero handle, and returned references are wrapped and released by GetObject.
 * ContextViewId has no forwarding body, so any managed subclass must supply it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Qmuiteam.Qmui.Arch
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']"
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/QMUIFragmentActivity", DoNotGenerateAcw=true)]
	public abstract class QMUIFragmentActivity : global::AndroidX.AppCompat.App.AppCompatActivity {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/field[@name='QMUI_INTENT_DST_FRAGMENT']"
		[Register ("QMUI_INTENT_DST_FRAGMENT")]
		public const string QmuiIntentDstFragment = (string) "qmui_intent_dst_fragment";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/field[@name='QMUI_INTENT_FRAGMENT_ARG']"
		[Register ("QMUI_INTENT_FRAGMENT_ARG")]
		public const string QmuiIntentFragmentArg = (string) "qmui_intent_fragment_arg";
		/// <summary>
		/// Abstract, so each managed subclass supplies the value. Java reads it through
		/// GetGetContextViewIdHandler and n_GetContextViewId, so the override is the only source of
		/// the int Java receives.
		/// </summary>
		protected abstract int ContextViewId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='getContextViewId' and count(parameter)=0]"
			[Register ("getContextViewId", "()I", "GetGetContextViewIdHandler")]
			get;
		}

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table. The new modifier
		/// hides the inherited member of the same name, so this type reports its own Java class
		/// rather than the base activity's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the member table for this Java class. Inherited runtime code then
		/// resolves method IDs against this class and not against the AppCompat base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this wrapper layer
		/// stands for. The runtime compares them with an instance's actual type when it decides how
		/// to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same _members table so that
		/// the two always describe the same pair.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Used when a Java instance already exists and a managed object must wrap it. The transfer
		/// argument says whether this object takes over the given reference or only borrows it.
		/// </summary>
		protected QMUIFragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static per-type table bound to the Java class by name. Every forwarding member below
		/// looks up and caches its method ID here, so the name must match the one in the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/qmuiteam/qmui/arch/QMUIFragmentActivity", typeof (QMUIFragmentActivity));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/constructor[@name='QMUIFragmentActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QMUIFragmentActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is being attached to this
			// managed peer, for example when Java itself created it. Returning here keeps a second
			// Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation and the constructor call are split into two steps. StartCreateInstance
			// allocates the Java object for GetType(), so a managed subclass gets the Java class
			// registered for that subclass rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the handle to this managed object before the Java constructor runs, so Java
			// calls made during construction can find this peer. TransferLocalRef hands the new
			// local reference over to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object that is now already bound to
			// this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
				/// <summary>
				/// Cached callback delegate. It stays null until GetGetContextViewIdHandler first
				/// runs and is then reused for every later request.
				/// </summary>
				static Delegate cb_getContextViewId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ContextViewId. The runtime calls it when it registers
		/// native methods for a Java class built over a managed subclass, so Java calls to
		/// getContextViewId land in n_GetContextViewId.
		/// </summary>
		static Delegate GetGetContextViewIdHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so that a managed exception
			// thrown inside it is handled at the JNI boundary instead of unwinding through Java
			// frames.
			if (cb_getContextViewId == null)
				cb_getContextViewId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContextViewId);
			// Later calls return the same delegate, so the wrapper is built at most once for this
			// callback in the normal case.
			return cb_getContextViewId;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the JNI environment and native__this is the Java
		/// object's reference, which belongs to the JNI call frame. DoNotTransfer therefore only
		/// borrows it, and GetObject returns the managed peer already bound to that object.
		/// </summary>
		static int n_GetContextViewId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so the override in the actual managed subclass decides
			// the int that Java gets back.
			return __this.ContextViewId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getCurrentFragment callback, created on first request by
		/// GetGetCurrentFragmentHandler.
		/// </summary>
		static Delegate cb_getCurrentFragment;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CurrentFragment, so Java calls to getCurrentFragment
		/// can reach a managed override.
		/// </summary>
		static Delegate GetGetCurrentFragmentHandler ()
		{
			if (cb_getCurrentFragment == null)
				cb_getCurrentFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentFragment);
			return cb_getCurrentFragment;
		}

		/// <summary>
		/// Java calls this with its own reference to the activity. That reference is borrowed and
		/// never released here.
		/// </summary>
		static IntPtr n_GetCurrentFragment (IntPtr jnienv, IntPtr native__this)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference that Java owns once the call
			// returns. A null fragment comes back as a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.CurrentFragment);
		}
#pragma warning restore 0169

		/// <summary>
		/// The base getter forwards to the Java getCurrentFragment. A managed override replaces it
		/// for managed callers and, through n_GetCurrentFragment, for Java callers too.
		/// </summary>
		public virtual unsafe global::Com.Qmuiteam.Qmui.Arch.QMUIFragment CurrentFragment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='getCurrentFragment' and count(parameter)=0]"
			[Register ("getCurrentFragment", "()Lcom/qmuiteam/qmui/arch/QMUIFragment;", "GetGetCurrentFragmentHandler")]
			get {
				// The key pairs the Java name with its JNI signature. _members resolves it to a
				// method ID on first use and reuses the cached ID on later calls.
				const string __id = "getCurrentFragment.()Lcom/qmuiteam/qmui/arch/QMUIFragment;";
				// When this object is exactly this type, InvokeVirtualObjectMethod uses an
				// ordinary virtual call. When it is a managed subclass, it makes a non-virtual
				// call to this class's Java implementation. That stops a subclass override that
				// calls base from being dispatched straight back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the returned local
				// reference. A null Java result yields null, and if a managed peer already exists
				// for that Java object, GetObject returns it instead of building a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getDefaultFirstFragment callback.
		/// </summary>
		static Delegate cb_getDefaultFirstFragment;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DefaultFirstFragment. It is built lazily like the
		/// other handler methods.
		/// </summary>
		static Delegate GetGetDefaultFirstFragmentHandler ()
		{
			if (cb_getDefaultFirstFragment == null)
				cb_getDefaultFirstFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultFirstFragment);
			return cb_getDefaultFirstFragment;
		}

		/// <summary>
		/// Lets Java read DefaultFirstFragment from a managed subclass. A null result is returned
		/// to Java as a zero handle.
		/// </summary>
		static IntPtr n_GetDefaultFirstFragment (IntPtr jnienv, IntPtr native__this)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultFirstFragment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual. Because Java reads it through n_GetDefaultFirstFragment, a
		/// subclass override decides which Class Java receives. The base getter forwards to the
		/// Java getDefaultFirstFragment.
		/// </summary>
		protected virtual unsafe global::Java.Lang.Class DefaultFirstFragment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='getDefaultFirstFragment' and count(parameter)=0]"
			[Register ("getDefaultFirstFragment", "()Ljava/lang/Class;", "GetGetDefaultFirstFragmentHandler")]
			get {
				const string __id = "getDefaultFirstFragment.()Ljava/lang/Class;";
				// Dispatch follows the same virtual-or-non-virtual rule described for
				// CurrentFragment.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The value is a Java Class object describing a type, not an instance of that
				// type. It is null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getFragmentContainer callback.
		/// </summary>
		static Delegate cb_getFragmentContainer;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on FragmentContainer, so Java calls to
		/// getFragmentContainer reach a managed override when one exists.
		/// </summary>
		static Delegate GetGetFragmentContainerHandler ()
		{
			if (cb_getFragmentContainer == null)
				cb_getFragmentContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFragmentContainer);
			return cb_getFragmentContainer;
		}

		/// <summary>
		/// The returned view is handed back to Java as a new local reference. Ownership of
		/// native__this stays with the JNI frame.
		/// </summary>
		static IntPtr n_GetFragmentContainer (IntPtr jnienv, IntPtr native__this)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FragmentContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java getFragmentContainer. The result is wrapped as a FrameLayout peer,
		/// or is null if Java returns null.
		/// </summary>
		public virtual unsafe global::Android.Widget.FrameLayout FragmentContainer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='getFragmentContainer' and count(parameter)=0]"
			[Register ("getFragmentContainer", "()Landroid/widget/FrameLayout;", "GetGetFragmentContainerHandler")]
			get {
				const string __id = "getFragmentContainer.()Landroid/widget/FrameLayout;";
				// No arguments are passed, so null is given in place of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the isFirstFragmentAddedByAnnotation callback.
		/// </summary>
		static Delegate cb_isFirstFragmentAddedByAnnotation;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsFirstFragmentAddedByAnnotation.
		/// </summary>
		static Delegate GetIsFirstFragmentAddedByAnnotationHandler ()
		{
			if (cb_isFirstFragmentAddedByAnnotation == null)
				cb_isFirstFragmentAddedByAnnotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFirstFragmentAddedByAnnotation);
			return cb_isFirstFragmentAddedByAnnotation;
		}

		/// <summary>
		/// A bool return needs no handle conversion. The marshalled value goes back to Java as a
		/// JNI boolean.
		/// </summary>
		static bool n_IsFirstFragmentAddedByAnnotation (IntPtr jnienv, IntPtr native__this)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFirstFragmentAddedByAnnotation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual. A subclass override answers both managed callers and Java calls
		/// that arrive through n_IsFirstFragmentAddedByAnnotation.
		/// </summary>
		protected virtual unsafe bool IsFirstFragmentAddedByAnnotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='isFirstFragmentAddedByAnnotation' and count(parameter)=0]"
			[Register ("isFirstFragmentAddedByAnnotation", "()Z", "GetIsFirstFragmentAddedByAnnotationHandler")]
			get {
				const string __id = "isFirstFragmentAddedByAnnotation.()Z";
				// The Java boolean comes back directly as a C# bool, so there is no reference to
				// wrap or release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument instantiationFirstFragment callback. The field name
		/// carries the parameter types so that it stays distinct if overloads are added.
		/// </summary>
		static Delegate cb_instantiationFirstFragment_Ljava_lang_Class_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on InstantiationFirstFragment.
		/// </summary>
		static Delegate GetInstantiationFirstFragment_Ljava_lang_Class_Landroid_content_Intent_Handler ()
		{
			if (cb_instantiationFirstFragment_Ljava_lang_Class_Landroid_content_Intent_ == null)
				cb_instantiationFirstFragment_Ljava_lang_Class_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_InstantiationFirstFragment_Ljava_lang_Class_Landroid_content_Intent_);
			return cb_instantiationFirstFragment_Ljava_lang_Class_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java passes the Class and the Intent as separate references after the activity
		/// reference, in the same order as the Java parameters.
		/// </summary>
		static IntPtr n_InstantiationFirstFragment_Ljava_lang_Class_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cls, IntPtr native_intent)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed with DoNotTransfer. Either one is null when Java passed
			// null, and it reaches the managed method as null.
			global::Java.Lang.Class cls = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_cls, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// A subclass override decides which fragment Java receives. Returning null sends a
			// zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.InstantiationFirstFragment (cls, intent));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='instantiationFirstFragment' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='android.content.Intent']]"
		[Register ("instantiationFirstFragment", "(Ljava/lang/Class;Landroid/content/Intent;)Lcom/qmuiteam/qmui/arch/QMUIFragment;", "GetInstantiationFirstFragment_Ljava_lang_Class_Landroid_content_Intent_Handler")]
		protected virtual unsafe global::Com.Qmuiteam.Qmui.Arch.QMUIFragment InstantiationFirstFragment (global::Java.Lang.Class cls, global::Android.Content.Intent intent)
		{
			// The signature in the key ends in the fragment type, so it only matches a Java method
			// with exactly this return type.
			const string __id = "instantiationFirstFragment.(Ljava/lang/Class;Landroid/content/Intent;)Lcom/qmuiteam/qmui/arch/QMUIFragment;";
			// Reserves two argument slots on the stack with no heap allocation, filled in the Java
			// parameter order: the Class first, then the Intent.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null becomes a zero handle, which is Java null. Otherwise the handle is only read,
			// and ownership stays with cls.
			__args [0] = new JniArgumentValue ((cls == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cls).Handle);
			__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// Dispatch follows the virtual-or-non-virtual rule described for CurrentFragment, so a
			// subclass override may call base safely.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes over the returned local reference. A null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='intentOf' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='java.lang.Class']]"
		[Register ("intentOf", "(Landroid/content/Context;Ljava/lang/Class;Ljava/lang/Class;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent IntentOf (global::Android.Content.Context context, global::Java.Lang.Class targetActivity, global::Java.Lang.Class firstFragment)
		{
			// Static, so the call goes through StaticMethods with no instance and no dispatch
			// choice to make.
			const string __id = "intentOf.(Landroid/content/Context;Ljava/lang/Class;Ljava/lang/Class;)Landroid/content/Intent;";
			// Reserves three stack slots, one for each Java parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Both Class arguments have the same JNI type, so the signature would not reject a
			// swapped order. The slots must stay in the order context, target activity, first
			// fragment.
			__args [1] = new JniArgumentValue ((targetActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetActivity).Handle);
			__args [2] = new JniArgumentValue ((firstFragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) firstFragment).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The Intent comes back as a new local reference, which GetObject takes over. Null
			// stays null.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='intentOf' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='java.lang.Class'] and parameter[4][@type='android.os.Bundle']]"
		[Register ("intentOf", "(Landroid/content/Context;Ljava/lang/Class;Ljava/lang/Class;Landroid/os/Bundle;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent IntentOf (global::Android.Content.Context context, global::Java.Lang.Class targetActivity, global::Java.Lang.Class firstFragment, global::Android.OS.Bundle fragmentArgs)
		{
			// This overload differs from the three-argument one only by the trailing Bundle in the
			// signature. The key keeps the two apart even though they share the Java name.
			const string __id = "intentOf.(Landroid/content/Context;Ljava/lang/Class;Ljava/lang/Class;Landroid/os/Bundle;)Landroid/content/Intent;";
			// Reserves four stack slots in Java parameter order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((targetActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetActivity).Handle);
			__args [2] = new JniArgumentValue ((firstFragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) firstFragment).Handle);
			// The fragment argument bundle goes in the fourth slot. Null is sent as Java null, and
			// the Java method decides what that means.
			__args [3] = new JniArgumentValue ((fragmentArgs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentArgs).Handle);
			// Static invocation again, so there is no receiver and no virtual dispatch.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the onCollectLatestVisitArgument callback.
		/// </summary>
		static Delegate cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnCollectLatestVisitArgument, so Java calls reach a
		/// managed override.
		/// </summary>
		static Delegate GetOnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_Handler ()
		{
			if (cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ == null)
				cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_);
			return cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_;
		}

		/// <summary>
		/// native_p0 is the Java editor object. Like native__this, it is borrowed for the duration
		/// of the call.
		/// </summary>
		static void n_OnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java argument as the interface type IRecordArgumentEditor. GetObject
			// returns an object implementing that interface for this reference.
			global::Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor p0 = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns void, so nothing is converted back for Java.
			__this.OnCollectLatestVisitArgument (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='onCollectLatestVisitArgument' and count(parameter)=1 and parameter[1][@type='com.qmuiteam.qmui.arch.record.RecordArgumentEditor']]"
		[Register ("onCollectLatestVisitArgument", "(Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;)V", "GetOnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_Handler")]
		public virtual unsafe void OnCollectLatestVisitArgument (global::Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor p0)
		{
			// The key uses the Java type name of the editor, while the managed parameter is its
			// interface wrapper.
			const string __id = "onCollectLatestVisitArgument.(Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The editor must derive from Java.Lang.Object: the cast used to read Handle throws
			// InvalidCastException for any other implementation of the interface. Null is sent as
			// Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Dispatch follows the virtual-or-non-virtual rule described for CurrentFragment.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the onConfigurationChanged callback declared on this class.
		/// </summary>
		static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the OnConfigurationChanged override, so Java calls on
		/// a managed subclass are routed through this class's handler.
		/// </summary>
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// The configuration reference is borrowed. GetObject returns null if Java passed null.
		/// </summary>
		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so the most-derived managed override runs.
			__this.OnConfigurationChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
		[Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public override unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
		{
			// Because the method is an override, managed callers through a base-class reference
			// also arrive here and are forwarded to this Java class's method.
			const string __id = "onConfigurationChanged.(Landroid/content/res/Configuration;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null becomes a zero handle. Otherwise the configuration's handle is read without
			// taking ownership.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A subclass calling base.OnConfigurationChanged reaches this class's Java
			// implementation through a non-virtual call, not its own override again.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the onCreateAfter callback.
		/// </summary>
		static Delegate cb_onCreateAfter_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnCreateAfter.
		/// </summary>
		static Delegate GetOnCreateAfter_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateAfter_Landroid_os_Bundle_ == null)
				cb_onCreateAfter_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreateAfter_Landroid_os_Bundle_);
			return cb_onCreateAfter_Landroid_os_Bundle_;
		}

		/// <summary>
		/// savedInstanceState may be a zero handle. In that case the managed method receives null.
		/// </summary>
		static void n_OnCreateAfter_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override receives the Bundle Java supplied.
			__this.OnCreateAfter (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='onCreateAfter' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreateAfter", "(Landroid/os/Bundle;)V", "GetOnCreateAfter_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void OnCreateAfter (global::Android.OS.Bundle savedInstanceState)
		{
			// Key for the Java onCreateAfter with a single Bundle parameter.
			const string __id = "onCreateAfter.(Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Bundle is sent as Java null. Otherwise the caller keeps ownership of the
			// Bundle.
			__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
			// Dispatch follows the rule described for CurrentFragment, so calling base from an
			// override reaches the Java body.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the onCreateBefore callback.
		/// </summary>
		static Delegate cb_onCreateBefore_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnCreateBefore.
		/// </summary>
		static Delegate GetOnCreateBefore_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateBefore_Landroid_os_Bundle_ == null)
				cb_onCreateBefore_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreateBefore_Landroid_os_Bundle_);
			return cb_onCreateBefore_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Same shape as n_OnCreateAfter_Landroid_os_Bundle_: both references are borrowed, and a
		/// zero Bundle handle becomes null.
		/// </summary>
		static void n_OnCreateBefore_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so the most-derived managed override runs.
			__this.OnCreateBefore (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='onCreateBefore' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreateBefore", "(Landroid/os/Bundle;)V", "GetOnCreateBefore_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void OnCreateBefore (global::Android.OS.Bundle savedInstanceState)
		{
			// Key for the Java onCreateBefore. It differs from onCreateAfter only by name, not by
			// signature.
			const string __id = "onCreateBefore.(Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Bundle is sent as Java null.
			__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
			// Dispatch follows the rule described for CurrentFragment.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the no-argument popBackStack callback. It is separate from the
		/// delegate for the Class overload.
		/// </summary>
		static Delegate cb_popBackStack;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the parameterless PopBackStack.
		/// </summary>
		static Delegate GetPopBackStackHandler ()
		{
			if (cb_popBackStack == null)
				cb_popBackStack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PopBackStack);
			return cb_popBackStack;
		}

		/// <summary>
		/// Has no Java arguments beyond the environment and the activity reference.
		/// </summary>
		static void n_PopBackStack (IntPtr jnienv, IntPtr native__this)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PopBackStack ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='popBackStack' and count(parameter)=0]"
		[Register ("popBackStack", "()V", "GetPopBackStackHandler")]
		public virtual unsafe void PopBackStack ()
		{
			// The empty parameter list in the signature tells this overload apart from
			// popBackStack(Class), which shares the Java name.
			const string __id = "popBackStack.()V";
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for popBackStack(Class). The parameter type in its name keeps it apart
		/// from cb_popBackStack.
		/// </summary>
		static Delegate cb_popBackStack_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PopBackStack(Class).
		/// </summary>
		static Delegate GetPopBackStack_Ljava_lang_Class_Handler ()
		{
			if (cb_popBackStack_Ljava_lang_Class_ == null)
				cb_popBackStack_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PopBackStack_Ljava_lang_Class_);
			return cb_popBackStack_Ljava_lang_Class_;
		}

		/// <summary>
		/// native_clazz is borrowed and becomes null when Java passed null.
		/// </summary>
		static void n_PopBackStack_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Class argument without taking ownership of it.
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			// Overload resolution on the Class argument picks the one-parameter PopBackStack, so
			// overrides of each overload stay separate.
			__this.PopBackStack (clazz);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='popBackStack' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("popBackStack", "(Ljava/lang/Class;)V", "GetPopBackStack_Ljava_lang_Class_Handler")]
		public virtual unsafe void PopBackStack (global::Java.Lang.Class clazz)
		{
			// The signature in the key selects the Java overload that takes a Class.
			const string __id = "popBackStack.(Ljava/lang/Class;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is sent as Java null. Otherwise the Class handle is read without transfer.
			__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// Dispatch follows the rule described for CurrentFragment.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the popBackStackInclusive callback.
		/// </summary>
		static Delegate cb_popBackStackInclusive_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PopBackStackInclusive.
		/// </summary>
		static Delegate GetPopBackStackInclusive_Ljava_lang_Class_Handler ()
		{
			if (cb_popBackStackInclusive_Ljava_lang_Class_ == null)
				cb_popBackStackInclusive_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PopBackStackInclusive_Ljava_lang_Class_);
			return cb_popBackStackInclusive_Ljava_lang_Class_;
		}

		/// <summary>
		/// Borrows both references for the duration of the call and forwards them to the virtual
		/// method.
		/// </summary>
		static void n_PopBackStackInclusive_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override receives the Class that Java
			// passed.
			__this.PopBackStackInclusive (clazz);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='popBackStackInclusive' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("popBackStackInclusive", "(Ljava/lang/Class;)V", "GetPopBackStackInclusive_Ljava_lang_Class_Handler")]
		public virtual unsafe void PopBackStackInclusive (global::Java.Lang.Class clazz)
		{
			// Key for the Java popBackStackInclusive with a single Class parameter.
			const string __id = "popBackStackInclusive.(Ljava/lang/Class;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is sent as Java null. Otherwise the Class handle is read without transfer.
			__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// Dispatch follows the rule described for CurrentFragment.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setRequestedOrientation callback.
		/// </summary>
		static Delegate cb_setRequestedOrientation_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetRequestedOrientation.
		/// </summary>
		static Delegate GetSetRequestedOrientation_IHandler ()
		{
			if (cb_setRequestedOrientation_I == null)
				cb_setRequestedOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRequestedOrientation_I);
			return cb_setRequestedOrientation_I;
		}

		/// <summary>
		/// The int arrives by value, so unlike the object parameters there is nothing to wrap or
		/// borrow.
		/// </summary>
		static void n_SetRequestedOrientation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the internal virtual method, so only code in this assembly can override what
			// Java reaches here.
			__this.SetRequestedOrientation (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='setRequestedOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRequestedOrientation", "(I)V", "GetSetRequestedOrientation_IHandler")]
		internal virtual unsafe void SetRequestedOrientation (int p0)
		{
			// Key for the Java setRequestedOrientation taking one int.
			const string __id = "setRequestedOrientation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is copied into the argument slot by value. There is no handle and no null
			// case.
			__args [0] = new JniArgumentValue (p0);
			// Dispatch follows the rule described for CurrentFragment.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the startFragment callback.
		/// </summary>
		static Delegate cb_startFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on StartFragment.
		/// </summary>
		static Delegate GetStartFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_Handler ()
		{
			if (cb_startFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_ == null)
				cb_startFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_);
			return cb_startFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_;
		}

		/// <summary>
		/// The fragment reference is borrowed and becomes null when Java passed null.
		/// </summary>
		static int n_StartFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			// The int produced by the managed method, or by its override, goes back to Java
			// unchanged.
			return __this.StartFragment (fragment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='startFragment' and count(parameter)=1 and parameter[1][@type='com.qmuiteam.qmui.arch.QMUIFragment']]"
		[Register ("startFragment", "(Lcom/qmuiteam/qmui/arch/QMUIFragment;)I", "GetStartFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_Handler")]
		public virtual unsafe int StartFragment (global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment)
		{
			// Key for the Java startFragment, which takes a fragment and returns an int.
			const string __id = "startFragment.(Lcom/qmuiteam/qmui/arch/QMUIFragment;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is sent as Java null. Otherwise the fragment's handle is read without taking
			// ownership.
			__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			// InvokeVirtualInt32Method returns the Java int directly, with the same dispatch rule
			// as CurrentFragment.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			// Returned unchanged; this wrapper gives the number no meaning of its own.
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the startFragmentAndDestroyCurrent callback.
		/// </summary>
		static Delegate cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on StartFragmentAndDestroyCurrent.
		/// </summary>
		static Delegate GetStartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_ZHandler ()
		{
			if (cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z == null)
				cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_I) n_StartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z);
			return cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool next to the borrowed fragment reference.
		/// </summary>
		static int n_StartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, bool useNewTransitionConfigWhenPop)
		{
			Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity __this = global::Java.Lang.Object.GetObject<Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			// Passes both values to the virtual method and hands its int result back to Java
			// unchanged.
			return __this.StartFragmentAndDestroyCurrent (fragment, useNewTransitionConfigWhenPop);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragmentActivity']/method[@name='startFragmentAndDestroyCurrent' and count(parameter)=2 and parameter[1][@type='com.qmuiteam.qmui.arch.QMUIFragment'] and parameter[2][@type='boolean']]"
		[Register ("startFragmentAndDestroyCurrent", "(Lcom/qmuiteam/qmui/arch/QMUIFragment;Z)I", "GetStartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_ZHandler")]
		public virtual unsafe int StartFragmentAndDestroyCurrent (global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment, bool useNewTransitionConfigWhenPop)
		{
			// Key for the Java method that takes a fragment and a boolean and returns an int.
			const string __id = "startFragmentAndDestroyCurrent.(Lcom/qmuiteam/qmui/arch/QMUIFragment;Z)I";
			// Reserves two stack slots in Java parameter order: the fragment first, then the flag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			// The flag is stored as a JNI boolean, matching the boolean type declared second in
			// the signature.
			__args [1] = new JniArgumentValue (useNewTransitionConfigWhenPop);
			// The int result is returned to the caller as is, using the same dispatch rule as
			// CurrentFragment.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

	}
}
