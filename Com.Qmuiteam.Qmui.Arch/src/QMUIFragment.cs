/*
 * Lets .NET code create, subclass and call the Java fragment class
 * com/qmuiteam/qmui/arch/QMUIFragment by forwarding its members through JNI. All members share one
 * JniPeerMembers cache, _members, which resolves a Java member from its "name.signature" key on
 * first use and reuses the ID afterwards. Each virtual forwarding member is paired with a lazily
 * built static delegate and an n_ callback, through which Java reaches a managed override. A
 * constructor must bind a Java object to the wrapper before any forwarding call works. The nested
 * TransitionConfig wraps a Java object that holds four int fields.
 */
using System;
using Android.Content;
using Java.Lang;
using AndroidX.Lifecycle;
using Android.OS;
using Android.Views.Animations;
using Android.Views;
using Android.Runtime;
using AndroidX.Fragment.App;
using Java.Util;
using Java.Interop;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Arch.Record;




namespace Com.Qmuiteam.Qmui.Arch
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']"
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/QMUIFragment", DoNotGenerateAcw=true)]
	public abstract class QMUIFragment : global::AndroidX.Fragment.App.Fragment, global::Com.Qmuiteam.Qmui.Arch.Record.ILatestVisitArgumentCollector
	{
		// The following are fields from: Com.Qmuiteam.Qmui.Arch.QMUIFragment

		// AnimationEnterStatusEnd = 1
		[Register ("ANIMATION_ENTER_STATUS_END")]
		public const int AnimationEnterStatusEnd = 1;

		// AnimationEnterStatusNotStart = -1
		[Register ("ANIMATION_ENTER_STATUS_NOT_START")]
		public const int AnimationEnterStatusNotStart = -1;

		// AnimationEnterStatusStarted = 0
		[Register ("ANIMATION_ENTER_STATUS_STARTED")]
		public const int AnimationEnterStatusStarted = 0;

		// ResultCanceled = 0
		[Register ("RESULT_CANCELED")]
		public const int ResultCanceled = 0;

		// ResultFirstUser = 1
		[Register ("RESULT_FIRST_USER")]
		public const int ResultFirstUser = 1;

		// ResultOk = -1
		[Register ("RESULT_OK")]
		public const int ResultOk = -1;

		/// <summary>
		/// Every concrete subclass must implement this. There is no managed body that calls Java,
		/// so Java reaches the override only through
		/// n_OnCreateView_Landroid_view_ViewGroup_Landroid_os_Bundle_, which is registered under
		/// the handler name given in this attribute. The JNI signature reads as a ViewGroup and a
		/// Bundle in, and a View out.
		/// </summary>
		[Register ("onCreateView", "(Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "GetOnCreateView_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler")]
		protected abstract global::Android.Views.View OnCreateView (global::Android.Views.ViewGroup p0, global::Android.OS.Bundle p1);

		// Metadata.xml XPath class reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/field[@name='SCALE_TRANSITION_CONFIG']"
		[Register ("SCALE_TRANSITION_CONFIG")]
		protected static global::Com.Qmuiteam.Qmui.Arch.QMUIFragment.TransitionConfig ScaleTransitionConfig {
			// Reads the Java static field on every access. Nothing is cached on the managed side,
			// so each read crosses JNI and sees whatever the Java field holds at that moment.
			get {
				// The text after the dot is the field's JNI type. If it did not match the Java
				// field, the error would only show up on the first read, not when the class loads.
				const string __id = "SCALE_TRANSITION_CONFIG.Lcom/qmuiteam/qmui/arch/QMUIFragment$TransitionConfig;";
				// StaticFields caches the field ID under __id. The value comes back as a local
				// reference, which the next line takes over.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference to the wrapper, which releases it, so
				// it must not be deleted again here. A Java null comes back as a managed null.
				return global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment.TransitionConfig> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/field[@name='SLIDE_TRANSITION_CONFIG']"
		[Register ("SLIDE_TRANSITION_CONFIG")]
		protected static global::Com.Qmuiteam.Qmui.Arch.QMUIFragment.TransitionConfig SlideTransitionConfig {
			// Same lookup as ScaleTransitionConfig, but for the slide field. Both properties are
			// protected static, so only subclasses can read them, and every read is a fresh JNI
			// call.
			get {
				// The key pairs the Java field name with the JNI descriptor of the nested
				// TransitionConfig class; the '$' marks it as nested inside QMUIFragment.
				const string __id = "SLIDE_TRANSITION_CONFIG.Lcom/qmuiteam/qmui/arch/QMUIFragment$TransitionConfig;";
				// A null JNI result leaves __v with a zero handle. GetObject below then returns
				// null instead of failing.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Ownership of the local reference moves to the returned wrapper, which keeps this
				// getter free of leaks when it is called in a loop.
				return global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment.TransitionConfig> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the JNI class and member IDs for com/qmuiteam/qmui/arch/QMUIFragment, keyed by
		/// the "name.signature" strings below. A string that does not match the Java member is only
		/// reported when that member is first used at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/qmuiteam/qmui/arch/QMUIFragment", typeof (QMUIFragment));

		/// <summary>
		/// The 'new' modifier hides the inherited class_ref, so code in this assembly gets the
		/// jclass of QMUIFragment itself. _members owns the handle, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// PeerReference is resolved once by _members and reused, so repeated reads do not
				// look the class up again.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class code that resolves members for this instance goes through this cache, so
		/// lookups use QMUIFragment's Java class and not the AndroidX Fragment one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks the Java class and managed type that own this
		/// binding level. The runtime uses that to route a managed subclass's base calls to this
		/// class's Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is typeof(QMUIFragment), as passed to the XAPeerMembers constructor
		/// above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object has to be wrapped: transfer says whether the wrapper
		/// takes ownership of javaReference. Since the class is abstract, only subclass
		/// constructors can chain to it.
		/// </summary>
		protected QMUIFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/constructor[@name='QMUIFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QMUIFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, for example when Java built
			// the object and is activating its managed peer. Returning here avoids creating a
			// second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of the Java constructor that takes no arguments and
			// returns void.
			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// peer class instead of the abstract QMUIFragment class, which could not be
			// instantiated.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the allocated Java object to this wrapper before the Java constructor runs.
			// That way, calls the constructor makes into overridden members can find this
			// instance.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object from StartCreateInstance.
			// StartCreateInstance, SetHandle and this call must stay in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']"
		public unsafe global::Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity BaseFragmentActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='getBaseFragmentActivity' and count(parameter)=0]"
			[Register ("getBaseFragmentActivity", "()Lcom/qmuiteam/qmui/arch/QMUIFragmentActivity;", "")]
			get {
				// The Register attribute names no handler, and the property is not virtual, so
				// subclasses cannot override this member from .NET.
				const string __id = "getBaseFragmentActivity.()Lcom/qmuiteam/qmui/arch/QMUIFragmentActivity;";
				// A non-virtual call always runs QMUIFragment's own Java getBaseFragmentActivity,
				// even when the Java object belongs to a subclass that overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Java result is wrapped as QMUIFragmentActivity, and a Java null becomes
				// null. The wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragmentActivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for isAttachedToActivity. Keeping it in a static
		/// field keeps it alive for the garbage collector while native code holds its function
		/// pointer.
		/// </summary>
		static Delegate cb_isAttachedToActivity;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter below names this method. The runtime calls it by
		/// that name when it registers natives for a managed subclass's Java peer; no C# code calls
		/// it directly.
		/// </summary>
		static Delegate GetIsAttachedToActivityHandler ()
		{
			// The delegate is built on first request only. There is no lock, so two concurrent
			// first calls may each build one, and the last assignment is kept; both wrap the same
			// method.
			if (cb_isAttachedToActivity == null)
				cb_isAttachedToActivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAttachedToActivity);
			// Later registrations get the same cached delegate, so JNINativeWrapper.CreateDelegate
			// runs at most once per first-call race.
			return cb_isAttachedToActivity;
		}

		/// <summary>
		/// Java enters here when isAttachedToActivity is called on an object whose Java peer was
		/// registered with the handler above. native__this is the Java object being called.
		/// </summary>
		static bool n_IsAttachedToActivity (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns the native__this reference. The
			// lookup finds, or creates, the managed wrapper without deleting that reference.
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs a managed override if there is one. Otherwise it
			// forwards back to Java through the getter below, which picks a non-virtual call so
			// this does not loop.
			return __this.IsAttachedToActivity;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='isAttachedToActivity' and count(parameter)=0]"
		public virtual unsafe bool IsAttachedToActivity {
			// The third argument names the connector method that Java-side overrides are
			// registered through; it must match GetIsAttachedToActivityHandler exactly.
			[Register ("isAttachedToActivity", "()Z", "GetIsAttachedToActivityHandler")]
			get {
				const string __id = "isAttachedToActivity.()Z";
				// InvokeVirtualBooleanMethod chooses a virtual or non-virtual JNI call depending
				// on whether the instance's type is a managed subclass. That is how base calls
				// from overrides reach the Java body.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached connector delegate for isInSwipeBack. It is created on first use and then held
		/// for the life of the process.
		/// </summary>
		static Delegate cb_isInSwipeBack;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on IsInSwipeBack when a managed subclass's
		/// Java peer registers its native methods.
		/// </summary>
		static Delegate GetIsInSwipeBackHandler ()
		{
			if (cb_isInSwipeBack == null)
				cb_isInSwipeBack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInSwipeBack);
			return cb_isInSwipeBack;
		}

		/// <summary>
		/// The callback for Java's isInSwipeBack. It returns the managed property value, which may
		/// come from an override in a subclass.
		/// </summary>
		static bool n_IsInSwipeBack (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper lookup leaves native__this owned by the caller; deleting it here would
			// break the Java frame that is still using it.
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInSwipeBack;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='isInSwipeBack' and count(parameter)=0]"
		public virtual unsafe bool IsInSwipeBack {
			[Register ("isInSwipeBack", "()Z", "GetIsInSwipeBackHandler")]
			get {
				// The key "isInSwipeBack.()Z" is the Java method name plus a signature with no
				// arguments and a boolean result.
				const string __id = "isInSwipeBack.()Z";
				// The null argument pointer means the Java method is called with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The cached callback for isVisibleToUser. It is shared by every instance, because the
		/// native method is registered per Java class and not per object.
		/// </summary>
		static Delegate cb_isVisibleToUser;
#pragma warning disable 0169
		/// <summary>
		/// Only the runtime calls this connector, through the handler name given on
		/// IsVisibleToUser.
		/// </summary>
		static Delegate GetIsVisibleToUserHandler ()
		{
			if (cb_isVisibleToUser == null)
				cb_isVisibleToUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisibleToUser);
			return cb_isVisibleToUser;
		}

		/// <summary>
		/// Java-to-managed entry point. It turns the raw JNI pointers into the managed instance and
		/// returns its IsVisibleToUser.
		/// </summary>
		static bool n_IsVisibleToUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVisibleToUser;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='isVisibleToUser' and count(parameter)=0]"
		public virtual unsafe bool IsVisibleToUser {
			[Register ("isVisibleToUser", "()Z", "GetIsVisibleToUserHandler")]
			get {
				// The "()Z" signature makes InvokeVirtualBooleanMethod the matching call type.
				// Using a call for a different result type would misread the return value.
				const string __id = "isVisibleToUser.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Connector delegate for getLazyViewLifecycleOwner. The callback returns an object handle,
		/// not a primitive.
		/// </summary>
		static Delegate cb_getLazyViewLifecycleOwner;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by the runtime from the Register attribute on LazyViewLifecycleOwner, so this
		/// name must stay in step with that attribute.
		/// </summary>
		static Delegate GetGetLazyViewLifecycleOwnerHandler ()
		{
			if (cb_getLazyViewLifecycleOwner == null)
				cb_getLazyViewLifecycleOwner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLazyViewLifecycleOwner);
			return cb_getLazyViewLifecycleOwner;
		}

		/// <summary>
		/// Returns a JNI reference, not a managed object. Java expects a jobject result for
		/// LifecycleOwner, and IntPtr.Zero stands for null.
		/// </summary>
		static IntPtr n_GetLazyViewLifecycleOwner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for Java to receive; a null owner
			// becomes IntPtr.Zero. The managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.LazyViewLifecycleOwner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='getLazyViewLifecycleOwner' and count(parameter)=0]"
		public virtual unsafe global::AndroidX.Lifecycle.ILifecycleOwner LazyViewLifecycleOwner {
			[Register ("getLazyViewLifecycleOwner", "()Landroidx/lifecycle/LifecycleOwner;", "GetGetLazyViewLifecycleOwnerHandler")]
			get {
				const string __id = "getLazyViewLifecycleOwner.()Landroidx/lifecycle/LifecycleOwner;";
				// Object-returning calls hand back a JniObjectReference whose local handle must be
				// adopted or released; the next line adopts it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped through the ILifecycleOwner interface type, so an object
				// with no managed peer of its own still gets a usable wrapper.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector cache for the backViewInitOffset overload that takes no arguments. The Context
		/// overload has a separate cache, because Java registers each signature separately.
		/// </summary>
		static Delegate cb_backViewInitOffset;
#pragma warning disable 0169
		/// <summary>
		/// The connector is marked obsolete too, because in C# a reference to an obsolete member
		/// made inside another obsolete member raises no warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetBackViewInitOffsetHandler ()
		{
			if (cb_backViewInitOffset == null)
				cb_backViewInitOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_BackViewInitOffset);
			return cb_backViewInitOffset;
		}

		/// <summary>
		/// Also marked obsolete, so calling the deprecated BackViewInitOffset() here raises no
		/// compiler warning.
		/// </summary>
		[global::System.Obsolete]
		static int n_BackViewInitOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int result goes straight back to Java; JNI passes it by value.
			return __this.BackViewInitOffset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='backViewInitOffset' and count(parameter)=0]"
		[Register ("backViewInitOffset", "()I", "GetBackViewInitOffsetHandler")]
		[global::System.Obsolete ("deprecated")]
		protected virtual unsafe int BackViewInitOffset ()
		{
			// The key holds the full signature, "()I", which is what tells this overload apart
			// from the three-argument one under the same Java name.
			const string __id = "backViewInitOffset.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cache for the three-argument overload. Its name carries the JNI parameter types so it
		/// does not clash with the overload that takes no arguments.
		/// </summary>
		static Delegate cb_backViewInitOffset_Landroid_content_Context_II;
#pragma warning disable 0169
		static Delegate GetBackViewInitOffset_Landroid_content_Context_IIHandler ()
		{
			if (cb_backViewInitOffset_Landroid_content_Context_II == null)
				cb_backViewInitOffset_Landroid_content_Context_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_BackViewInitOffset_Landroid_content_Context_II);
			return cb_backViewInitOffset_Landroid_content_Context_II;
		}

		/// <summary>
		/// The context arrives as a raw reference, while dragDirection and moveEdge arrive as plain
		/// ints that need no conversion.
		/// </summary>
		static int n_BackViewInitOffset_Landroid_content_Context_II (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int dragDirection, int moveEdge)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null context becomes a managed null, which a managed override must handle.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return __this.BackViewInitOffset (context, dragDirection, moveEdge);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='backViewInitOffset' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("backViewInitOffset", "(Landroid/content/Context;II)I", "GetBackViewInitOffset_Landroid_content_Context_IIHandler")]
		protected virtual unsafe int BackViewInitOffset (global::Android.Content.Context context, int dragDirection, int moveEdge)
		{
			// The signature "(Landroid/content/Context;II)I" reads as one Context and two ints in,
			// and an int out.
			const string __id = "backViewInitOffset.(Landroid/content/Context;II)I";
			// stackalloc puts the three argument slots on the stack for this call only, with no
			// heap allocation. That is why the method is marked unsafe.
			var __args = stackalloc JniArgumentValue [3];
			// A null context is sent as a Java null; any other value is sent as its JNI handle.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (dragDirection);
			__args [2] = new JniArgumentValue (moveEdge);
			// The arguments are passed in declaration order. Reordering __args would quietly swap
			// dragDirection and moveEdge, since both are ints.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for the deprecated canDragBack() connector, kept apart from the cache for the
		/// three-argument overload.
		/// </summary>
		static Delegate cb_canDragBack;
#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete so the reference to the obsolete CanDragBack() inside n_CanDragBack
		/// stays free of warnings.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCanDragBackHandler ()
		{
			if (cb_canDragBack == null)
				cb_canDragBack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanDragBack);
			return cb_canDragBack;
		}

		[global::System.Obsolete]
		static bool n_CanDragBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed CanDragBack(), which is either a subclass override or the
			// forwarding body below.
			return __this.CanDragBack ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='canDragBack' and count(parameter)=0]"
		[Register ("canDragBack", "()Z", "GetCanDragBackHandler")]
		[global::System.Obsolete ("deprecated")]
		protected virtual unsafe bool CanDragBack ()
		{
			// "()Z" picks the overload with no arguments and a boolean result, as opposed to
			// "(Landroid/content/Context;II)Z".
			const string __id = "canDragBack.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for canDragBack(Context, int, int), filled on first registration.
		/// </summary>
		static Delegate cb_canDragBack_Landroid_content_Context_II;
#pragma warning disable 0169
		static Delegate GetCanDragBack_Landroid_content_Context_IIHandler ()
		{
			if (cb_canDragBack_Landroid_content_Context_II == null)
				cb_canDragBack_Landroid_content_Context_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_Z) n_CanDragBack_Landroid_content_Context_II);
			return cb_canDragBack_Landroid_content_Context_II;
		}

		/// <summary>
		/// The parameter order matches the Java method: the context reference, then dragDirection,
		/// then moveEdge.
		/// </summary>
		static bool n_CanDragBack_Landroid_content_Context_II (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int dragDirection, int moveEdge)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The context is wrapped without taking ownership, because the reference belongs to
			// the JNI call frame.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return __this.CanDragBack (context, dragDirection, moveEdge);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='canDragBack' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("canDragBack", "(Landroid/content/Context;II)Z", "GetCanDragBack_Landroid_content_Context_IIHandler")]
		protected virtual unsafe bool CanDragBack (global::Android.Content.Context context, int dragDirection, int moveEdge)
		{
			// This key must keep the exact Java signature, because both canDragBack overloads
			// share one method name.
			const string __id = "canDragBack.(Landroid/content/Context;II)Z";
			var __args = stackalloc JniArgumentValue [3];
			// A null context becomes IntPtr.Zero, so Java receives null rather than an invalid
			// handle.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (dragDirection);
			__args [2] = new JniArgumentValue (moveEdge);
			// The boolean from Java is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector cache for dragBackDirection. This method is not marked obsolete, unlike
		/// dragBackEdge and the backViewInitOffset() overload with no arguments.
		/// </summary>
		static Delegate cb_dragBackDirection;
#pragma warning disable 0169
		static Delegate GetDragBackDirectionHandler ()
		{
			if (cb_dragBackDirection == null)
				cb_dragBackDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DragBackDirection);
			return cb_dragBackDirection;
		}

		/// <summary>
		/// Returns the int from a managed override, or from the Java method when the managed body
		/// forwards the call.
		/// </summary>
		static int n_DragBackDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DragBackDirection ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='dragBackDirection' and count(parameter)=0]"
		[Register ("dragBackDirection", "()I", "GetDragBackDirectionHandler")]
		protected virtual unsafe int DragBackDirection ()
		{
			// "()I" means no arguments and an int result. The value is passed through without
			// range checks on either side.
			const string __id = "dragBackDirection.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cache for the deprecated dragBackEdge connector.
		/// </summary>
		static Delegate cb_dragBackEdge;
#pragma warning disable 0169
		/// <summary>
		/// The obsolete marker matches the one on DragBackEdge, which keeps the reference in
		/// n_DragBackEdge free of warnings.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetDragBackEdgeHandler ()
		{
			if (cb_dragBackEdge == null)
				cb_dragBackEdge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DragBackEdge);
			return cb_dragBackEdge;
		}

		[global::System.Obsolete]
		static int n_DragBackEdge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the deprecated managed member. A subclass that still overrides it is reached
			// this way.
			return __this.DragBackEdge ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='dragBackEdge' and count(parameter)=0]"
		[Register ("dragBackEdge", "()I", "GetDragBackEdgeHandler")]
		[global::System.Obsolete ("deprecated")]
		protected virtual unsafe int DragBackEdge ()
		{
			// The forwarded int comes from Java unchanged.
			const string __id = "dragBackEdge.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cache for the dragViewMoveAction connector. The callback returns an object reference to
		/// Java.
		/// </summary>
		static Delegate cb_dragViewMoveAction;
#pragma warning disable 0169
		static Delegate GetDragViewMoveActionHandler ()
		{
			if (cb_dragViewMoveAction == null)
				cb_dragViewMoveAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DragViewMoveAction);
			return cb_dragViewMoveAction;
		}

		/// <summary>
		/// A managed override's IViewMoveAction result has to go back to Java as a JNI handle, so
		/// this returns IntPtr.
		/// </summary>
		static IntPtr n_DragViewMoveAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference for Java, and
			// turns null into IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.DragViewMoveAction ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='dragViewMoveAction' and count(parameter)=0]"
		[Register ("dragViewMoveAction", "()Lcom/qmuiteam/qmui/arch/SwipeBackLayout$ViewMoveAction;", "GetDragViewMoveActionHandler")]

		protected virtual unsafe global::Com.Qmuiteam.Qmui.Arch.SwipeBackLayout.IViewMoveAction DragViewMoveAction ()
		{
			// The result type in the signature uses '$' because ViewMoveAction is nested inside
			// the Java SwipeBackLayout class.
			const string __id = "dragViewMoveAction.()Lcom/qmuiteam/qmui/arch/SwipeBackLayout$ViewMoveAction;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wrapping through the interface type gives a usable IViewMoveAction even when the
			// Java object has no managed class. A Java null yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.SwipeBackLayout.IViewMoveAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the onBackPressed connector. Its delegate returns nothing.
		/// </summary>
		static Delegate cb_onBackPressed;
#pragma warning disable 0169
		static Delegate GetOnBackPressedHandler ()
		{
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBackPressed);
			return cb_onBackPressed;
		}

		/// <summary>
		/// A void callback: it runs the managed OnBackPressed, and any override, for its side
		/// effects only.
		/// </summary>
		static void n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackPressed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onBackPressed' and count(parameter)=0]"
		[Register ("onBackPressed", "()V", "GetOnBackPressedHandler")]
		protected virtual unsafe void OnBackPressed ()
		{
			// Calls the Java onBackPressed with no arguments. The virtual-call rule still applies,
			// so a subclass's base call reaches this class's Java body.
			const string __id = "onBackPressed.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the onCollectLatestVisitArgument connector. The field name carries the JNI
		/// parameter type.
		/// </summary>
		static Delegate cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_;
#pragma warning disable 0169
		static Delegate GetOnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_Handler ()
		{
			if (cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ == null)
				cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_);
			return cb_onCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_;
		}

		/// <summary>
		/// native_editor is the Java RecordArgumentEditor passed by the caller. Java keeps
		/// ownership of that reference.
		/// </summary>
		static void n_OnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_editor)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The editor is wrapped through its interface, so any Java implementation of
			// RecordArgumentEditor can be used from managed code.
			global::Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor editor = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor> (native_editor, JniHandleOwnership.DoNotTransfer);
			__this.OnCollectLatestVisitArgument (editor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onCollectLatestVisitArgument' and count(parameter)=1 and parameter[1][@type='com.qmuiteam.qmui.arch.record.RecordArgumentEditor']"
		[Register ("onCollectLatestVisitArgument", "(Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;)V", "GetOnCollectLatestVisitArgument_Lcom_qmuiteam_qmui_arch_record_RecordArgumentEditor_Handler")]
		public virtual unsafe void OnCollectLatestVisitArgument (global::Com.Qmuiteam.Qmui.Arch.Record.IRecordArgumentEditor editor)
		{
			// Unlike most hooks here this member is public, so code outside the subclass chain can
			// call it as well.
			const string __id = "onCollectLatestVisitArgument.(Lcom/qmuiteam/qmui/arch/record/RecordArgumentEditor;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The editor must be a Java.Lang.Object: a managed IRecordArgumentEditor that does not
			// derive from it makes this cast throw InvalidCastException. A null editor is sent as
			// a Java null.
			__args [0] = new JniArgumentValue ((editor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editor).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the onCreateAfter connector.
		/// </summary>
		static Delegate cb_onCreateAfter_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreateAfter_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateAfter_Landroid_os_Bundle_ == null)
				cb_onCreateAfter_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreateAfter_Landroid_os_Bundle_);
			return cb_onCreateAfter_Landroid_os_Bundle_;
		}

		/// <summary>
		/// native_savedInstanceState may be zero. It then becomes a null Bundle before it reaches
		/// the managed override.
		/// </summary>
		static void n_OnCreateAfter_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateAfter (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onCreateAfter' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']"
		[Register ("onCreateAfter", "(Landroid/os/Bundle;)V", "GetOnCreateAfter_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void OnCreateAfter (global::Android.OS.Bundle savedInstanceState)
		{
			// The signature "(Landroid/os/Bundle;)V" takes one Bundle and returns nothing.
			const string __id = "onCreateAfter.(Landroid/os/Bundle;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null Bundle is passed to Java as null, so the Java method sees the same nullness
			// the caller gave.
			__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for onCreateBefore. It is separate from onCreateAfter even though both take a
		/// single Bundle.
		/// </summary>
		static Delegate cb_onCreateBefore_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreateBefore_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateBefore_Landroid_os_Bundle_ == null)
				cb_onCreateBefore_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreateBefore_Landroid_os_Bundle_);
			return cb_onCreateBefore_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Same shape as the onCreateAfter callback: the Bundle is wrapped without ownership and
		/// handed to the managed method.
		/// </summary>
		static void n_OnCreateBefore_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateBefore (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onCreateBefore' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']"
		[Register ("onCreateBefore", "(Landroid/os/Bundle;)V", "GetOnCreateBefore_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void OnCreateBefore (global::Android.OS.Bundle savedInstanceState)
		{
			const string __id = "onCreateBefore.(Landroid/os/Bundle;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
			// Forwards the Bundle to Java's onCreateBefore; the two create hooks stay separate JNI
			// methods.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the abstract OnCreateView's connector. It is the only way Java reaches the
		/// subclass's view-building code.
		/// </summary>
		static Delegate cb_onCreateView_Landroid_view_ViewGroup_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreateView_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateView_Landroid_view_ViewGroup_Landroid_os_Bundle_ == null)
				cb_onCreateView_Landroid_view_ViewGroup_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnCreateView_Landroid_view_ViewGroup_Landroid_os_Bundle_);
			return cb_onCreateView_Landroid_view_ViewGroup_Landroid_os_Bundle_;
		}

		/// <summary>
		/// p0 and p1 follow the abstract method's own parameter names: the container ViewGroup and
		/// the Bundle.
		/// </summary>
		static IntPtr n_OnCreateView_Landroid_view_ViewGroup_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The View the subclass builds goes back to Java as a new local reference; a null View
			// reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.OnCreateView (p0, p1));
		}
#pragma warning restore 0169


		/// <summary>
		/// Cache for the onDragStart connector.
		/// </summary>
		static Delegate cb_onDragStart;
#pragma warning disable 0169
		static Delegate GetOnDragStartHandler ()
		{
			if (cb_onDragStart == null)
				cb_onDragStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDragStart);
			return cb_onDragStart;
		}

		/// <summary>
		/// A void callback that takes only the instance, for a managed OnDragStart override.
		/// </summary>
		static void n_OnDragStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDragStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onDragStart' and count(parameter)=0]"
		[Register ("onDragStart", "()V", "GetOnDragStartHandler")]
		protected virtual unsafe void OnDragStart ()
		{
			const string __id = "onDragStart.()V";
			// A null argument pointer means the call has no parameters, matching "()V".
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for onEnterAnimationEnd. Each animation hook keeps its own delegate.
		/// </summary>
		static Delegate cb_onEnterAnimationEnd_Landroid_view_animation_Animation_;
#pragma warning disable 0169
		static Delegate GetOnEnterAnimationEnd_Landroid_view_animation_Animation_Handler ()
		{
			if (cb_onEnterAnimationEnd_Landroid_view_animation_Animation_ == null)
				cb_onEnterAnimationEnd_Landroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEnterAnimationEnd_Landroid_view_animation_Animation_);
			return cb_onEnterAnimationEnd_Landroid_view_animation_Animation_;
		}

		/// <summary>
		/// The animation reference is wrapped as an Android Animation and may be null if Java
		/// passes null.
		/// </summary>
		static void n_OnEnterAnimationEnd_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.Animation animation = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_animation, JniHandleOwnership.DoNotTransfer);
			__this.OnEnterAnimationEnd (animation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onEnterAnimationEnd' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']"
		[Register ("onEnterAnimationEnd", "(Landroid/view/animation/Animation;)V", "GetOnEnterAnimationEnd_Landroid_view_animation_Animation_Handler")]
		protected virtual unsafe void OnEnterAnimationEnd (global::Android.Views.Animations.Animation animation)
		{
			// Signature: one android.view.animation.Animation parameter, void result.
			const string __id = "onEnterAnimationEnd.(Landroid/view/animation/Animation;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((animation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for onEnterAnimationStart, the start counterpart of the end hook above.
		/// </summary>
		static Delegate cb_onEnterAnimationStart_Landroid_view_animation_Animation_;
#pragma warning disable 0169
		static Delegate GetOnEnterAnimationStart_Landroid_view_animation_Animation_Handler ()
		{
			if (cb_onEnterAnimationStart_Landroid_view_animation_Animation_ == null)
				cb_onEnterAnimationStart_Landroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEnterAnimationStart_Landroid_view_animation_Animation_);
			return cb_onEnterAnimationStart_Landroid_view_animation_Animation_;
		}

		/// <summary>
		/// Converts the Java Animation to its managed wrapper and hands it to the possibly
		/// overridden OnEnterAnimationStart.
		/// </summary>
		static void n_OnEnterAnimationStart_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.Animation animation = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_animation, JniHandleOwnership.DoNotTransfer);
			__this.OnEnterAnimationStart (animation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onEnterAnimationStart' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']"
		[Register ("onEnterAnimationStart", "(Landroid/view/animation/Animation;)V", "GetOnEnterAnimationStart_Landroid_view_animation_Animation_Handler")]
		protected virtual unsafe void OnEnterAnimationStart (global::Android.Views.Animations.Animation animation)
		{
			// The key differs from the end hook only by method name; both take the same Animation
			// parameter.
			const string __id = "onEnterAnimationStart.(Landroid/view/animation/Animation;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((animation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the onFetchTransitionConfig connector, whose callback returns an object.
		/// </summary>
		static Delegate cb_onFetchTransitionConfig;
#pragma warning disable 0169
		static Delegate GetOnFetchTransitionConfigHandler ()
		{
			if (cb_onFetchTransitionConfig == null)
				cb_onFetchTransitionConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnFetchTransitionConfig);
			return cb_onFetchTransitionConfig;
		}

		/// <summary>
		/// A subclass override can supply the TransitionConfig Java will use; the result goes back
		/// as a JNI reference.
		/// </summary>
		static IntPtr n_OnFetchTransitionConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returning the ScaleTransitionConfig or SlideTransitionConfig value from an override
			// works, because both are wrappers over real Java objects.
			return JNIEnv.ToLocalJniHandle (__this.OnFetchTransitionConfig ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onFetchTransitionConfig' and count(parameter)=0]"
		[Register ("onFetchTransitionConfig", "()Lcom/qmuiteam/qmui/arch/QMUIFragment$TransitionConfig;", "GetOnFetchTransitionConfigHandler")]

		public virtual unsafe global::Com.Qmuiteam.Qmui.Arch.QMUIFragment.TransitionConfig OnFetchTransitionConfig ()
		{
			// The result type is the nested Java class QMUIFragment$TransitionConfig, so the
			// wrapper on the next line must be TransitionConfig.
			const string __id = "onFetchTransitionConfig.()Lcom/qmuiteam/qmui/arch/QMUIFragment$TransitionConfig;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned local reference is taken over by the TransitionConfig wrapper; a Java
			// null becomes null.
			return global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment.TransitionConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for onFragmentResult, taking two ints and an Intent.
		/// </summary>
		static Delegate cb_onFragmentResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnFragmentResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onFragmentResult_IILandroid_content_Intent_ == null)
				cb_onFragmentResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnFragmentResult_IILandroid_content_Intent_);
			return cb_onFragmentResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// requestCode and resultCode arrive as plain ints. Only the Intent needs wrapping.
		/// </summary>
		static void n_OnFragmentResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnFragmentResult (requestCode, resultCode, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onFragmentResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']"
		[Register ("onFragmentResult", "(IILandroid/content/Intent;)V", "GetOnFragmentResult_IILandroid_content_Intent_Handler")]
		protected virtual unsafe void OnFragmentResult (int requestCode, int resultCode, global::Android.Content.Intent data)
		{
			// In "(IILandroid/content/Intent;)V", the order is requestCode, resultCode, data.
			const string __id = "onFragmentResult.(IILandroid/content/Intent;)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (requestCode);
			// resultCode is passed as is. The ResultOk, ResultCanceled and ResultFirstUser
			// constants above hold -1, 0 and 1, the same values as Android Activity's result
			// codes.
			__args [1] = new JniArgumentValue (resultCode);
			// A null data Intent is allowed and reaches Java as null.
			__args [2] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for onKeyDown, whose callback returns a boolean.
		/// </summary>
		static Delegate cb_onKeyDown_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetOnKeyDown_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onKeyDown_ILandroid_view_KeyEvent_ == null)
				cb_onKeyDown_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_OnKeyDown_ILandroid_view_KeyEvent_);
			return cb_onKeyDown_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// The boolean result from the managed override goes back to Java's key handling.
		/// </summary>
		static bool n_OnKeyDown_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.OnKeyDown (keyCode, e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onKeyDown' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']"
		[Register ("onKeyDown", "(ILandroid/view/KeyEvent;)Z", "GetOnKeyDown_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe bool OnKeyDown (int keyCode, global::Android.Views.KeyEvent e)
		{
			// "(ILandroid/view/KeyEvent;)Z": an int key code and a KeyEvent in, a boolean out.
			const string __id = "onKeyDown.(ILandroid/view/KeyEvent;)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (keyCode);
			// A null KeyEvent is passed as a Java null.
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for onKeyUp. It is kept apart from onKeyDown even though the two signatures match.
		/// </summary>
		static Delegate cb_onKeyUp_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetOnKeyUp_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onKeyUp_ILandroid_view_KeyEvent_ == null)
				cb_onKeyUp_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_OnKeyUp_ILandroid_view_KeyEvent_);
			return cb_onKeyUp_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Mirrors the onKeyDown callback but dispatches to OnKeyUp.
		/// </summary>
		static bool n_OnKeyUp_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.OnKeyUp (keyCode, e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onKeyUp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']"
		[Register ("onKeyUp", "(ILandroid/view/KeyEvent;)Z", "GetOnKeyUp_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe bool OnKeyUp (int keyCode, global::Android.Views.KeyEvent e)
		{
			const string __id = "onKeyUp.(ILandroid/view/KeyEvent;)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (keyCode);
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Returns the boolean the Java onKeyUp produces for this key code and event.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for onLastFragmentFinish, whose callback returns a plain Java object.
		/// </summary>
		static Delegate cb_onLastFragmentFinish;
#pragma warning disable 0169
		static Delegate GetOnLastFragmentFinishHandler ()
		{
			if (cb_onLastFragmentFinish == null)
				cb_onLastFragmentFinish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnLastFragmentFinish);
			return cb_onLastFragmentFinish;
		}

		/// <summary>
		/// Whatever Java.Lang.Object the override returns, or null, is handed to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_OnLastFragmentFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnLastFragmentFinish ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onLastFragmentFinish' and count(parameter)=0]"
		[Register ("onLastFragmentFinish", "()Ljava/lang/Object;", "GetOnLastFragmentFinishHandler")]
		public virtual unsafe global::Java.Lang.Object OnLastFragmentFinish ()
		{
			// The declared result is java.lang.Object, so callers get an untyped wrapper and must
			// check its actual type themselves.
			const string __id = "onLastFragmentFinish.()Ljava/lang/Object;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The wrapper is typed only as Java.Lang.Object; a cast to a more specific wrapper
			// type has to be done by the caller.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the one-argument onViewCreated connector, not the two-argument AndroidX
		/// Fragment one.
		/// </summary>
		static Delegate cb_onViewCreated_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnViewCreated_Landroid_view_View_Handler ()
		{
			if (cb_onViewCreated_Landroid_view_View_ == null)
				cb_onViewCreated_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnViewCreated_Landroid_view_View_);
			return cb_onViewCreated_Landroid_view_View_;
		}

		/// <summary>
		/// Receives the root View reference and passes the wrapped View to the managed
		/// OnViewCreated.
		/// </summary>
		static void n_OnViewCreated_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			__this.OnViewCreated (rootView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='onViewCreated' and count(parameter)=1 and parameter[1][@type='android.view.View']"
		[Register ("onViewCreated", "(Landroid/view/View;)V", "GetOnViewCreated_Landroid_view_View_Handler")]
		protected virtual unsafe void OnViewCreated (global::Android.Views.View rootView)
		{
			// The key selects the Java onViewCreated(View) overload; the AndroidX
			// onViewCreated(View, Bundle) has a different signature.
			const string __id = "onViewCreated.(Landroid/view/View;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for popBackStack with no arguments. Each of the three pop variants keeps its own
		/// delegate.
		/// </summary>
		static Delegate cb_popBackStack;
#pragma warning disable 0169
		static Delegate GetPopBackStackHandler ()
		{
			if (cb_popBackStack == null)
				cb_popBackStack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PopBackStack);
			return cb_popBackStack;
		}

		/// <summary>
		/// Runs the managed PopBackStack() for a Java call with no arguments.
		/// </summary>
		static void n_PopBackStack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PopBackStack ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='popBackStack' and count(parameter)=0]"
		[Register ("popBackStack", "()V", "GetPopBackStackHandler")]
		protected virtual unsafe void PopBackStack ()
		{
			// "()V" picks the overload with no arguments, not the Class overload.
			const string __id = "popBackStack.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for popBackStack(Class).
		/// </summary>
		static Delegate cb_popBackStack_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetPopBackStack_Ljava_lang_Class_Handler ()
		{
			if (cb_popBackStack_Ljava_lang_Class_ == null)
				cb_popBackStack_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PopBackStack_Ljava_lang_Class_);
			return cb_popBackStack_Ljava_lang_Class_;
		}

		/// <summary>
		/// native_cls is a java.lang.Class reference. It is wrapped as Java.Lang.Class before
		/// dispatch.
		/// </summary>
		static void n_PopBackStack_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cls)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class cls = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_cls, JniHandleOwnership.DoNotTransfer);
			__this.PopBackStack (cls);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='popBackStack' and count(parameter)=1 and parameter[1][@type='java.lang.Class']"
		[Register ("popBackStack", "(Ljava/lang/Class;)V", "GetPopBackStack_Ljava_lang_Class_Handler")]
		protected virtual unsafe void PopBackStack (global::Java.Lang.Class cls)
		{
			// The key carries the java/lang/Class parameter, which keeps this overload apart from
			// the one with no arguments.
			const string __id = "popBackStack.(Ljava/lang/Class;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null class is passed to Java as null.
			__args [0] = new JniArgumentValue ((cls == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cls).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the popBackStackAfterResume connector.
		/// </summary>
		static Delegate cb_popBackStackAfterResume;
#pragma warning disable 0169
		static Delegate GetPopBackStackAfterResumeHandler ()
		{
			if (cb_popBackStackAfterResume == null)
				cb_popBackStackAfterResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PopBackStackAfterResume);
			return cb_popBackStackAfterResume;
		}

		/// <summary>
		/// Void callback with no arguments, for a managed PopBackStackAfterResume override.
		/// </summary>
		static void n_PopBackStackAfterResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PopBackStackAfterResume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='popBackStackAfterResume' and count(parameter)=0]"
		[Register ("popBackStackAfterResume", "()V", "GetPopBackStackAfterResumeHandler")]
		protected virtual unsafe void PopBackStackAfterResume ()
		{
			// Forwards to the Java popBackStackAfterResume with no arguments.
			const string __id = "popBackStackAfterResume.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for popBackStackInclusive(Class).
		/// </summary>
		static Delegate cb_popBackStackInclusive_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetPopBackStackInclusive_Ljava_lang_Class_Handler ()
		{
			if (cb_popBackStackInclusive_Ljava_lang_Class_ == null)
				cb_popBackStackInclusive_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PopBackStackInclusive_Ljava_lang_Class_);
			return cb_popBackStackInclusive_Ljava_lang_Class_;
		}

		/// <summary>
		/// Wraps the Class argument without ownership and calls the managed PopBackStackInclusive.
		/// </summary>
		static void n_PopBackStackInclusive_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cls)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class cls = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_cls, JniHandleOwnership.DoNotTransfer);
			__this.PopBackStackInclusive (cls);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='popBackStackInclusive' and count(parameter)=1 and parameter[1][@type='java.lang.Class']"
		[Register ("popBackStackInclusive", "(Ljava/lang/Class;)V", "GetPopBackStackInclusive_Ljava_lang_Class_Handler")]
		protected virtual unsafe void PopBackStackInclusive (global::Java.Lang.Class cls)
		{
			const string __id = "popBackStackInclusive.(Ljava/lang/Class;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The Class handle, or IntPtr.Zero for null, is the only argument.
			__args [0] = new JniArgumentValue ((cls == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cls).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the restoreSubWindowWhenDragBack connector.
		/// </summary>
		static Delegate cb_restoreSubWindowWhenDragBack;
#pragma warning disable 0169
		static Delegate GetRestoreSubWindowWhenDragBackHandler ()
		{
			if (cb_restoreSubWindowWhenDragBack == null)
				cb_restoreSubWindowWhenDragBack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RestoreSubWindowWhenDragBack);
			return cb_restoreSubWindowWhenDragBack;
		}

		/// <summary>
		/// Returns the managed boolean to Java for restoreSubWindowWhenDragBack.
		/// </summary>
		static bool n_RestoreSubWindowWhenDragBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RestoreSubWindowWhenDragBack ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='restoreSubWindowWhenDragBack' and count(parameter)=0]"
		[Register ("restoreSubWindowWhenDragBack", "()Z", "GetRestoreSubWindowWhenDragBackHandler")]
		protected virtual unsafe bool RestoreSubWindowWhenDragBack ()
		{
			// No arguments, boolean result, "()Z".
			const string __id = "restoreSubWindowWhenDragBack.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cache for runAfterAnimation(Runnable). The two-argument overload has its own cache
		/// below.
		/// </summary>
		static Delegate cb_runAfterAnimation_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetRunAfterAnimation_Ljava_lang_Runnable_Handler ()
		{
			if (cb_runAfterAnimation_Ljava_lang_Runnable_ == null)
				cb_runAfterAnimation_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RunAfterAnimation_Ljava_lang_Runnable_);
			return cb_runAfterAnimation_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// The Runnable from Java is wrapped through the IRunnable interface, so Java
		/// implementations work without a managed class.
		/// </summary>
		static void n_RunAfterAnimation_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			__this.RunAfterAnimation (runnable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='runAfterAnimation' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']"
		[Register ("runAfterAnimation", "(Ljava/lang/Runnable;)V", "GetRunAfterAnimation_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void RunAfterAnimation (global::Java.Lang.IRunnable runnable)
		{
			const string __id = "runAfterAnimation.(Ljava/lang/Runnable;)V";
			var __args = stackalloc JniArgumentValue [1];
			// runnable must be a Java.Lang.Object, such as Java.Lang.Runnable. Another IRunnable
			// implementation makes this cast throw InvalidCastException, while null is sent as a
			// Java null.
			__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for runAfterAnimation(Runnable, boolean).
		/// </summary>
		static Delegate cb_runAfterAnimation_Ljava_lang_Runnable_Z;
#pragma warning disable 0169
		static Delegate GetRunAfterAnimation_Ljava_lang_Runnable_ZHandler ()
		{
			if (cb_runAfterAnimation_Ljava_lang_Runnable_Z == null)
				cb_runAfterAnimation_Ljava_lang_Runnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_RunAfterAnimation_Ljava_lang_Runnable_Z);
			return cb_runAfterAnimation_Ljava_lang_Runnable_Z;
		}

		/// <summary>
		/// onlyEnd arrives as a managed bool, already converted from the JNI boolean.
		/// </summary>
		static void n_RunAfterAnimation_Ljava_lang_Runnable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable, bool onlyEnd)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			__this.RunAfterAnimation (runnable, onlyEnd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='runAfterAnimation' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='boolean']"
		[Register ("runAfterAnimation", "(Ljava/lang/Runnable;Z)V", "GetRunAfterAnimation_Ljava_lang_Runnable_ZHandler")]
		public virtual unsafe void RunAfterAnimation (global::Java.Lang.IRunnable runnable, bool onlyEnd)
		{
			// "(Ljava/lang/Runnable;Z)V": one Runnable and one boolean, in that order.
			const string __id = "runAfterAnimation.(Ljava/lang/Runnable;Z)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
			// The bool goes into a JniArgumentValue as a JNI boolean argument.
			__args [1] = new JniArgumentValue (onlyEnd);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the runAfterResumed connector.
		/// </summary>
		static Delegate cb_runAfterResumed_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetRunAfterResumed_Ljava_lang_Runnable_Handler ()
		{
			if (cb_runAfterResumed_Ljava_lang_Runnable_ == null)
				cb_runAfterResumed_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RunAfterResumed_Ljava_lang_Runnable_);
			return cb_runAfterResumed_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Wraps the Java Runnable and dispatches to the managed RunAfterResumed.
		/// </summary>
		static void n_RunAfterResumed_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			__this.RunAfterResumed (runnable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='runAfterResumed' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']"
		[Register ("runAfterResumed", "(Ljava/lang/Runnable;)V", "GetRunAfterResumed_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void RunAfterResumed (global::Java.Lang.IRunnable runnable)
		{
			const string __id = "runAfterResumed.(Ljava/lang/Runnable;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The same Java.Lang.Object cast rule as in RunAfterAnimation applies to runnable
			// here.
			__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for setFragmentResult(int, Intent).
		/// </summary>
		static Delegate cb_setFragmentResult_ILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetSetFragmentResult_ILandroid_content_Intent_Handler ()
		{
			if (cb_setFragmentResult_ILandroid_content_Intent_ == null)
				cb_setFragmentResult_ILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetFragmentResult_ILandroid_content_Intent_);
			return cb_setFragmentResult_ILandroid_content_Intent_;
		}

		/// <summary>
		/// resultCode is an int passed straight through; data is wrapped and may be null.
		/// </summary>
		static void n_SetFragmentResult_ILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int resultCode, IntPtr native_data)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.SetFragmentResult (resultCode, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='setFragmentResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']"
		[Register ("setFragmentResult", "(ILandroid/content/Intent;)V", "GetSetFragmentResult_ILandroid_content_Intent_Handler")]
		public virtual unsafe void SetFragmentResult (int resultCode, global::Android.Content.Intent data)
		{
			// The signature orders resultCode before the Intent, and the argument slots below
			// follow that order.
			const string __id = "setFragmentResult.(ILandroid/content/Intent;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resultCode);
			// A null Intent becomes IntPtr.Zero, so Java receives null.
			__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for shouldBeginDrag, whose parameters mix an object, two floats and an int.
		/// </summary>
		static Delegate cb_shouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI;
#pragma warning disable 0169
		static Delegate GetShouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFIHandler ()
		{
			if (cb_shouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI == null)
				cb_shouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLFFI_Z) n_ShouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI);
			return cb_shouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI;
		}

		/// <summary>
		/// downX and downY arrive as floats and dragDirection as an int. Only swipeBackLayout needs
		/// wrapping.
		/// </summary>
		static bool n_ShouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFI (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeBackLayout, float downX, float downY, int dragDirection)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The layout is wrapped as the managed SwipeBackLayout class, and the reference stays
			// with the caller.
			global::Com.Qmuiteam.Qmui.Arch.SwipeBackLayout swipeBackLayout = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.SwipeBackLayout> (native_swipeBackLayout, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldBeginDrag (swipeBackLayout, downX, downY, dragDirection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='shouldBeginDrag' and count(parameter)=4 and parameter[1][@type='com.qmuiteam.qmui.arch.SwipeBackLayout'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int']"
		[Register ("shouldBeginDrag", "(Lcom/qmuiteam/qmui/arch/SwipeBackLayout;FFI)Z", "GetShouldBeginDrag_Lcom_qmuiteam_qmui_arch_SwipeBackLayout_FFIHandler")]
		protected virtual unsafe bool ShouldBeginDrag (global::Com.Qmuiteam.Qmui.Arch.SwipeBackLayout swipeBackLayout, float downX, float downY, int dragDirection)
		{
			// "(Lcom/qmuiteam/qmui/arch/SwipeBackLayout;FFI)Z": a layout, two floats and an int
			// in, a boolean out.
			const string __id = "shouldBeginDrag.(Lcom/qmuiteam/qmui/arch/SwipeBackLayout;FFI)Z";
			// Four stack slots hold the arguments for this one call; nothing outlives the method.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((swipeBackLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeBackLayout).Handle);
			// The float coordinates go into JniArgumentValue unchanged, as JNI float arguments.
			__args [1] = new JniArgumentValue (downX);
			__args [2] = new JniArgumentValue (downY);
			__args [3] = new JniArgumentValue (dragDirection);
			// Returns Java's decision as a bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for startFragment(QMUIFragment).
		/// </summary>
		static Delegate cb_startFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_;
#pragma warning disable 0169
		static Delegate GetStartFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_Handler ()
		{
			if (cb_startFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_ == null)
				cb_startFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_);
			return cb_startFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_;
		}

		/// <summary>
		/// The target fragment arrives as a Java reference and is wrapped as a managed
		/// QMUIFragment. If no managed peer exists yet, the runtime has to make one.
		/// </summary>
		static void n_StartFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the fragment reference with the JNI caller.
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.StartFragment (fragment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='startFragment' and count(parameter)=1 and parameter[1][@type='com.qmuiteam.qmui.arch.QMUIFragment']"
		[Register ("startFragment", "(Lcom/qmuiteam/qmui/arch/QMUIFragment;)V", "GetStartFragment_Lcom_qmuiteam_qmui_arch_QMUIFragment_Handler")]
		protected virtual unsafe void StartFragment (global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment)
		{
			// The parameter type is this class's own Java descriptor, so any managed subclass
			// instance can be passed.
			const string __id = "startFragment.(Lcom/qmuiteam/qmui/arch/QMUIFragment;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A QMUIFragment always derives from Java.Lang.Object, so this cast cannot fail; null
			// is sent as a Java null.
			__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the one-argument startFragmentAndDestroyCurrent.
		/// </summary>
		static Delegate cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_;
#pragma warning disable 0169
		static Delegate GetStartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Handler ()
		{
			if (cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_ == null)
				cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_);
			return cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_;
		}

		/// <summary>
		/// Dispatches to the one-argument managed overload with the wrapped target fragment.
		/// </summary>
		static void n_StartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.StartFragmentAndDestroyCurrent (fragment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='startFragmentAndDestroyCurrent' and count(parameter)=1 and parameter[1][@type='com.qmuiteam.qmui.arch.QMUIFragment']"
		[Register ("startFragmentAndDestroyCurrent", "(Lcom/qmuiteam/qmui/arch/QMUIFragment;)V", "GetStartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Handler")]
		protected virtual unsafe void StartFragmentAndDestroyCurrent (global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment)
		{
			// The key without a trailing Z picks the one-argument overload.
			const string __id = "startFragmentAndDestroyCurrent.(Lcom/qmuiteam/qmui/arch/QMUIFragment;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the overload that adds a boolean.
		/// </summary>
		static Delegate cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z;
#pragma warning disable 0169
		static Delegate GetStartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_ZHandler ()
		{
			if (cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z == null)
				cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_StartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z);
			return cb_startFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z;
		}

		/// <summary>
		/// useNewTransitionConfigWhenPop arrives as a managed bool next to the fragment reference.
		/// </summary>
		static void n_StartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, bool useNewTransitionConfigWhenPop)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.StartFragmentAndDestroyCurrent (fragment, useNewTransitionConfigWhenPop);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='startFragmentAndDestroyCurrent' and count(parameter)=2 and parameter[1][@type='com.qmuiteam.qmui.arch.QMUIFragment'] and parameter[2][@type='boolean']"
		[Register ("startFragmentAndDestroyCurrent", "(Lcom/qmuiteam/qmui/arch/QMUIFragment;Z)V", "GetStartFragmentAndDestroyCurrent_Lcom_qmuiteam_qmui_arch_QMUIFragment_ZHandler")]
		protected virtual unsafe void StartFragmentAndDestroyCurrent (global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment, bool useNewTransitionConfigWhenPop)
		{
			// The trailing Z in the signature is the boolean parameter that tells this overload
			// apart from the one above.
			const string __id = "startFragmentAndDestroyCurrent.(Lcom/qmuiteam/qmui/arch/QMUIFragment;Z)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			// The boolean is passed through as given.
			__args [1] = new JniArgumentValue (useNewTransitionConfigWhenPop);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for startFragmentForResult(QMUIFragment, int).
		/// </summary>
		static Delegate cb_startFragmentForResult_Lcom_qmuiteam_qmui_arch_QMUIFragment_I;
#pragma warning disable 0169
		static Delegate GetStartFragmentForResult_Lcom_qmuiteam_qmui_arch_QMUIFragment_IHandler ()
		{
			if (cb_startFragmentForResult_Lcom_qmuiteam_qmui_arch_QMUIFragment_I == null)
				cb_startFragmentForResult_Lcom_qmuiteam_qmui_arch_QMUIFragment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_StartFragmentForResult_Lcom_qmuiteam_qmui_arch_QMUIFragment_I);
			return cb_startFragmentForResult_Lcom_qmuiteam_qmui_arch_QMUIFragment_I;
		}

		/// <summary>
		/// requestCode arrives as an int; the fragment is wrapped before the managed method runs.
		/// </summary>
		static void n_StartFragmentForResult_Lcom_qmuiteam_qmui_arch_QMUIFragment_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, int requestCode)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.StartFragmentForResult (fragment, requestCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='startFragmentForResult' and count(parameter)=2 and parameter[1][@type='com.qmuiteam.qmui.arch.QMUIFragment'] and parameter[2][@type='int']"
		[Register ("startFragmentForResult", "(Lcom/qmuiteam/qmui/arch/QMUIFragment;I)V", "GetStartFragmentForResult_Lcom_qmuiteam_qmui_arch_QMUIFragment_IHandler")]
		public virtual unsafe void StartFragmentForResult (global::Com.Qmuiteam.Qmui.Arch.QMUIFragment fragment, int requestCode)
		{
			// The key orders the fragment before the int requestCode.
			const string __id = "startFragmentForResult.(Lcom/qmuiteam/qmui/arch/QMUIFragment;I)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			// requestCode is passed unchanged; the same value later shows up as the first argument
			// of OnFragmentResult only if the Java side routes it there.
			__args [1] = new JniArgumentValue (requestCode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the translucentFull connector.
		/// </summary>
		static Delegate cb_translucentFull;
#pragma warning disable 0169
		static Delegate GetTranslucentFullHandler ()
		{
			if (cb_translucentFull == null)
				cb_translucentFull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_TranslucentFull);
			return cb_translucentFull;
		}

		/// <summary>
		/// Returns the managed TranslucentFull value to Java.
		/// </summary>
		static bool n_TranslucentFull (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qmuiteam.Qmui.Arch.QMUIFragment __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.QMUIFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TranslucentFull ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment']/method[@name='translucentFull' and count(parameter)=0]"
		[Register ("translucentFull", "()Z", "GetTranslucentFullHandler")]
		protected virtual unsafe bool TranslucentFull ()
		{
			// "()Z": no arguments and a boolean result, which is why the boolean invoke is used.
			const string __id = "translucentFull.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment.TransitionConfig']"
		[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/QMUIFragment$TransitionConfig", DoNotGenerateAcw=true)]
		public sealed class TransitionConfig : global::Java.Lang.Object
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment.TransitionConfig']/field[@name='enter']"
			[Register ("enter")]
			public int Enter {
				// Reads the Java instance field "enter" on every access. The value is never cached
				// in managed code.
				get {
					// Inside this nested class, _members names TransitionConfig's own cache,
					// because the nested static field hides the outer one. The lookup therefore
					// uses TransitionConfig's field IDs.
					const string __id = "enter.I";

					// GetInt32Value fits the "I" descriptor in the key; reading an int field
					// through another accessor would not match.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				// Writes straight to the Java object, so Java code that reads enter afterwards
				// sees the new value.
				set {
					const string __id = "enter.I";

					// The int value is stored as the Java int field. There is no range check on
					// either side.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment.TransitionConfig']/field[@name='exit']"
			[Register ("exit")]
			public int Exit {
				// Same field access as Enter, but for the Java field "exit".
				get {
					const string __id = "exit.I";

					// Each read is a JNI field get on this object's handle.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				// Updates the Java field immediately; nothing is queued or batched.
				set {
					const string __id = "exit.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment.TransitionConfig']/field[@name='popenter']"
			[Register ("popenter")]
			public int Popenter {
				// Property for the Java field named exactly "popenter"; the key has to use that
				// spelling.
				get {
					const string __id = "popenter.I";

					// Reads the current int value of popenter from the Java object.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				// Assigns popenter on the Java object right away.
				set {
					const string __id = "popenter.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment.TransitionConfig']/field[@name='popout']"
			[Register ("popout")]
			public int Popout {
				// Property for the Java field "popout", the last of the four int fields.
				get {
					const string __id = "popout.I";

					// A direct JNI read of popout, as with the other three fields.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				// Writes popout straight to the Java object.
				set {
					const string __id = "popout.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// TransitionConfig keeps its own member cache, keyed to the nested Java class name
			/// with '$'. Its field IDs are never mixed with the outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/qmuiteam/qmui/arch/QMUIFragment$TransitionConfig", typeof (TransitionConfig));

			/// <summary>
			/// Hides the outer class_ref inside this nested type, so code here gets the jclass of
			/// QMUIFragment$TransitionConfig.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes base-class lookups for a TransitionConfig instance use this nested class's
			/// cache.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Points dispatch at the nested Java class, just as the outer class does for
			/// QMUIFragment.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// ManagedPeerType here is typeof(TransitionConfig), from the XAPeerMembers
			/// construction above.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when GetObject wraps a TransitionConfig that Java returned, as in the static
			/// config getters and OnFetchTransitionConfig. Being internal, it cannot be called from
			/// outside this assembly.
			/// </summary>
			internal TransitionConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment.TransitionConfig']/constructor[@name='QMUIFragment.TransitionConfig' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register (".ctor", "(II)V", "")]
			public unsafe TransitionConfig (int enter, int popout) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the wrapper is already bound to a Java object, the constructor must not build
				// another one.
				if (Handle != IntPtr.Zero)
					return;

				// "(II)V" is the Java constructor that takes two ints: enter, then popout.
				const string __id = "(II)V";
				var __args = stackalloc JniArgumentValue [2];
				// The argument order follows the Java constructor; swapping enter and popout here
				// would swap them on the Java side.
				__args [0] = new JniArgumentValue (enter);
				__args [1] = new JniArgumentValue (popout);
				// The class is sealed, so the runtime type is always TransitionConfig and the Java
				// class created is always QMUIFragment$TransitionConfig.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before the Java constructor body runs.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the two-int Java constructor with the same arguments passed to
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.qmuiteam.qmui.arch']/class[@name='QMUIFragment.TransitionConfig']/constructor[@name='QMUIFragment.TransitionConfig' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register (".ctor", "(IIII)V", "")]
			public unsafe TransitionConfig (int enter, int exit, int popenter, int popout) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// "(IIII)V" selects the Java constructor with four ints, in the order enter, exit,
				// popenter, popout.
				const string __id = "(IIII)V";
				var __args = stackalloc JniArgumentValue [4];
				// The four slots follow the parameter order; exit and popenter are only in this
				// overload.
				__args [0] = new JniArgumentValue (enter);
				__args [1] = new JniArgumentValue (exit);
				__args [2] = new JniArgumentValue (popenter);
				__args [3] = new JniArgumentValue (popout);
				// The allocation step receives the same argument array as the later constructor
				// call.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The local reference from allocation is taken over by this wrapper.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the four-int Java constructor; it must come after SetHandle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}
		}
	}
}
