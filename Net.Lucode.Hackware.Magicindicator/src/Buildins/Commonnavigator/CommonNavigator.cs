/*
 * Exposes a Java view class, registered under the JNI name below, to C# as a FrameLayout subclass
 * that also implements the navigator scroll listener and pager navigator interfaces. Each property
 * accessor and method packs its arguments into a stack-allocated JNI argument array, then calls
 * the matching Java method by name and signature through the shared static _members table.
 * Returned references are turned into managed wrappers. Calls also run the other way: each member
 * has a static n_ callback that Java can enter, which finds the managed wrapper for the Java
 * object and calls the managed virtual member, so an override in a managed subclass runs when Java
 * calls that method. Apart from the peer table and the cached callback delegates, no state lives
 * in managed fields; every value read or written here is held by the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator {
	/// <summary>
	/// <para>net.lucode.hackware.magicindicator.buildins.commonnavigator.CommonNavigator</para>
	/// </summary>
	/// <java-name>net/lucode/hackware/magicindicator/buildins/commonnavigator/CommonNavigator</java-name>
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/CommonNavigator", DoNotGenerateAcw=true)]
	public class CommonNavigator : global::Android.Widget.FrameLayout, global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener, global::Net.Lucode.Hackware.Magicindicator.Abs.IPagerNavigator {
		/// <summary>
		/// Returns the JNI class reference held by the peer table, for code that needs the Java
		/// class itself rather than an instance; the table owns that reference, and this getter
		/// only reads it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object machinery at this class's member table, so method IDs looked
		/// up by name and signature resolve against this Java class and are cached there instead of
		/// in a base class table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this Java class as the dispatch threshold to the binding runtime; it reads the
		/// same handle as class_ref, so the two always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. It is CommonNavigator itself, taken from the
		/// typeof passed when _members was built, and not the runtime type of a subclass instance.
		/// That difference is what lets the runtime tell a plain instance from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one; the runtime uses it when a Java
		/// reference must surface as a CommonNavigator. With DoNotTransfer the caller keeps the
		/// passed reference, and with TransferLocalRef the wrapper takes it over.
		/// </summary>
		protected CommonNavigator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table bound to the Java class name and to CommonNavigator. Every property and
		/// method below finds its JNI method ID here by the 'name.signature' text in its __id
		/// constant. A mistyped __id is therefore caught only when the call runs and the lookup
		/// fails, not at compile time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/CommonNavigator", typeof (CommonNavigator));

		/// <java-name>
		/// net/lucode/hackware/magicindicator/buildins/commonnavigator/CommonNavigator
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CommonNavigator (global::Android.Content.Context context)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime or a derived constructor has bound this
			// wrapper to a Java object first; in that case no second Java object is created and
			// the constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			 // One slot for the single Context parameter of the (Landroid/content/Context;)V
			 // signature; the number and order of slots must match that signature exactly.
			 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context goes to Java as a JNI null (IntPtr.Zero); otherwise the context's
			// existing handle is passed without taking a new reference.
			__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Starts creating the Java object for GetType() rather than for CommonNavigator, so a
			// managed subclass gets an object of its own Java type; FinishCreateInstance below
			// completes the construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// Binds the new object to this wrapper before construction finishes, so a call Java
			// makes back into managed code during its constructor can already find this instance;
			// TransferLocalRef makes the wrapper take over the local reference.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and argument array that started it;
			// using a different signature here would not match the started instance.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the getAdapter callback; it stays null until GetGetAdapterHandler
		/// first runs.
		/// </summary>
		static Delegate cb_getAdapter;
#pragma warning disable 0169
		/// <summary>
		/// Connector whose name appears in the Register attribute on the Adapter getter. The
		/// runtime looks it up by that name when it registers native methods for a managed
		/// subclass. It builds the delegate once and hands back the same one on later calls.
		/// </summary>
		static Delegate GetGetAdapterHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAdapter so a managed exception thrown
			// inside it is handled at the JNI boundary rather than unwinding through Java frames.
			if (cb_getAdapter == null)
				cb_getAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdapter);
			return cb_getAdapter;
		}

		/// <summary>
		/// Entry point Java uses for getAdapter on a managed subclass. jnienv and native__this come
		/// straight from JNI, and the result must be a JNI reference rather than a managed object.
		/// </summary>
		static IntPtr n_GetAdapter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame; the wrapper it
			// yields must not release that reference.
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Goes through the managed Adapter getter, so a subclass override is honoured. The
			// result is returned as a new local reference, which Java owns once the callback
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.Adapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAdapter callback; the suffix spells out the parameter type
		/// from the JNI signature, so it stays distinct from any other setAdapter overload.
		/// </summary>
		static Delegate cb_setAdapter_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_CommonNavigatorAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the Adapter setter; renaming it without
		/// changing that attribute string would break registration for subclasses.
		/// </summary>
		static Delegate GetSetAdapter_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_CommonNavigatorAdapter_Handler ()
		{
			// Uses an Action delegate because setAdapter returns void; the three IntPtr parameters
			// are the JNI environment, the target object and the adapter reference.
			if (cb_setAdapter_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_CommonNavigatorAdapter_ == null)
				cb_setAdapter_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_CommonNavigatorAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdapter_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_CommonNavigatorAdapter_);
			return cb_setAdapter_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_CommonNavigatorAdapter_;
		}

		/// <summary>
		/// Receives the new adapter as a raw JNI reference in native_adapter, next to the target
		/// object.
		/// </summary>
		static void n_SetAdapter_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_CommonNavigatorAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming adapter without taking ownership of the reference; a JNI null
			// gives a null adapter, which is assigned unchanged.
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.CommonNavigatorAdapter adapter = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.CommonNavigatorAdapter> (native_adapter, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigns through the managed setter so an override in a subclass sees the value
			// coming from Java.
			__this.Adapter = adapter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the adapter held by the Java object. Nothing is cached on the managed
		/// side, so each get and each set is a separate JNI call.
		/// </summary>
		public virtual unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.CommonNavigatorAdapter Adapter {
			// Binds this getter to Java getAdapter, whose signature takes no arguments and returns
			// an object, and names GetGetAdapterHandler as its connector.
			[global::Android.Runtime.Register ("getAdapter", "()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/CommonNavigatorAdapter;", "GetGetAdapterHandler")]
			get {
				// The __id key joins the Java method name and its JNI signature with a dot;
				// _members uses it to find and cache the method ID.
				const string __id = "getAdapter.()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/CommonNavigatorAdapter;";
		
				// For a plain CommonNavigator this call dispatches virtually. For a managed
				// subclass the runtime calls this class's Java method directly instead. That way
				// an override that calls base.Adapter does not loop back into itself through Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef: the wrapper takes the local reference the call returned and
				// releases it, so repeated gets do not pile up references; a Java null comes back
				// as null.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.CommonNavigatorAdapter> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Binds the setter to Java setAdapter, which takes one adapter object and returns
			// void, and names its connector.
			[global::Android.Runtime.Register ("setAdapter", "(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/CommonNavigatorAdapter;)V", "GetSetAdapter_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_CommonNavigatorAdapter_Handler")]
			set {
				const string __id = "setAdapter.(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/CommonNavigatorAdapter;)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null value is sent as a JNI null; otherwise the adapter's own handle is
				// passed, so the Java object ends up referring to that same adapter instance.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Void call; any state the Java side changes is seen only through later reads of
				// Adapter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the isAdjustMode callback. The Java getter is named with an "is"
		/// prefix, while C# exposes a single AdjustMode property.
		/// </summary>
		static Delegate cb_isAdjustMode;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the AdjustMode getter; created on first use
		/// and reused after that.
		/// </summary>
		static Delegate GetIsAdjustModeHandler ()
		{
			if (cb_isAdjustMode == null)
				cb_isAdjustMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdjustMode);
			return cb_isAdjustMode;
		}

		/// <summary>
		/// Returns the managed AdjustMode value, so a subclass override decides what Java reads.
		/// </summary>
		static bool n_IsAdjustMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.AdjustMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _Z suffix follows the JNI type code Z, which stands for the single boolean parameter
		/// of setAdjustMode.
		/// </summary>
		static Delegate cb_setAdjustMode_Z;
#pragma warning disable 0169
		static Delegate GetSetAdjustMode_ZHandler ()
		{
			if (cb_setAdjustMode_Z == null)
				cb_setAdjustMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdjustMode_Z);
			return cb_setAdjustMode_Z;
		}

		static void n_SetAdjustMode_Z (IntPtr jnienv, IntPtr native__this, bool @is)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigns through the managed property, so an override of the AdjustMode setter runs
			// for calls coming from Java.
			__this.AdjustMode = @is;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag stored in the Java object; no managed copy is kept, so a value set from
		/// Java is visible here on the next read.
		/// </summary>
		public virtual unsafe bool AdjustMode {
			[global::Android.Runtime.Register ("isAdjustMode", "()Z", "GetIsAdjustModeHandler")]
			get {
				const string __id = "isAdjustMode.()Z";
		
				// A boolean result comes back by value, so there is no reference to wrap or
				// release, unlike the object getters.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setAdjustMode", "(Z)V", "GetSetAdjustMode_ZHandler")]
			set {
				const string __id = "setAdjustMode.(Z)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The bool fills the one slot that the (Z)V signature expects.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for isEnablePivotScroll, built lazily by the connector below.
		/// </summary>
		static Delegate cb_isEnablePivotScroll;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the EnablePivotScroll getter.
		/// </summary>
		static Delegate GetIsEnablePivotScrollHandler ()
		{
			if (cb_isEnablePivotScroll == null)
				cb_isEnablePivotScroll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnablePivotScroll);
			return cb_isEnablePivotScroll;
		}

		/// <summary>
		/// Forwards a Java read of the flag to the managed property.
		/// </summary>
		static bool n_IsEnablePivotScroll (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.EnablePivotScroll;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setEnablePivotScroll, whose one boolean parameter gives the _Z
		/// suffix.
		/// </summary>
		static Delegate cb_setEnablePivotScroll_Z;
#pragma warning disable 0169
		static Delegate GetSetEnablePivotScroll_ZHandler ()
		{
			if (cb_setEnablePivotScroll_Z == null)
				cb_setEnablePivotScroll_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnablePivotScroll_Z);
			return cb_setEnablePivotScroll_Z;
		}

		static void n_SetEnablePivotScroll_Z (IntPtr jnienv, IntPtr native__this, bool @is)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.EnablePivotScroll = @is;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag held by the Java object; each access crosses JNI, with no managed cache in
		/// between.
		/// </summary>
		public virtual unsafe bool EnablePivotScroll {
			[global::Android.Runtime.Register ("isEnablePivotScroll", "()Z", "GetIsEnablePivotScrollHandler")]
			get {
				const string __id = "isEnablePivotScroll.()Z";
		
				// The flag is read by value through a virtual boolean call on the Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEnablePivotScroll", "(Z)V", "GetSetEnablePivotScroll_ZHandler")]
			set {
				const string __id = "setEnablePivotScroll.(Z)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// One slot holds the boolean, matching the (Z)V signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the isFollowTouch callback.
		/// </summary>
		static Delegate cb_isFollowTouch;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the FollowTouch getter; built once and
		/// reused.
		/// </summary>
		static Delegate GetIsFollowTouchHandler ()
		{
			if (cb_isFollowTouch == null)
				cb_isFollowTouch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFollowTouch);
			return cb_isFollowTouch;
		}

		/// <summary>
		/// Forwards a Java read of FollowTouch to the managed getter.
		/// </summary>
		static bool n_IsFollowTouch (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.FollowTouch;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setFollowTouch; the _Z suffix marks its single boolean parameter.
		/// </summary>
		static Delegate cb_setFollowTouch_Z;
#pragma warning disable 0169
		static Delegate GetSetFollowTouch_ZHandler ()
		{
			if (cb_setFollowTouch_Z == null)
				cb_setFollowTouch_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFollowTouch_Z);
			return cb_setFollowTouch_Z;
		}

		/// <summary>
		/// Receives the boolean from Java as followTouch and applies it through the managed setter.
		/// </summary>
		static void n_SetFollowTouch_Z (IntPtr jnienv, IntPtr native__this, bool followTouch)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FollowTouch = followTouch;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag held by the Java object; reads and writes are separate JNI calls.
		/// </summary>
		public virtual unsafe bool FollowTouch {
			[global::Android.Runtime.Register ("isFollowTouch", "()Z", "GetIsFollowTouchHandler")]
			get {
				const string __id = "isFollowTouch.()Z";
		
				// A boolean result needs no reference handling.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setFollowTouch", "(Z)V", "GetSetFollowTouch_ZHandler")]
			set {
				const string __id = "setFollowTouch.(Z)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The boolean goes into the single slot that (Z)V expects.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the isIndicatorOnTop callback.
		/// </summary>
		static Delegate cb_isIndicatorOnTop;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the IndicatorOnTop getter.
		/// </summary>
		static Delegate GetIsIndicatorOnTopHandler ()
		{
			if (cb_isIndicatorOnTop == null)
				cb_isIndicatorOnTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIndicatorOnTop);
			return cb_isIndicatorOnTop;
		}

		/// <summary>
		/// Forwards a Java read of the flag to the managed getter.
		/// </summary>
		static bool n_IsIndicatorOnTop (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IndicatorOnTop;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setIndicatorOnTop, which takes one boolean.
		/// </summary>
		static Delegate cb_setIndicatorOnTop_Z;
#pragma warning disable 0169
		static Delegate GetSetIndicatorOnTop_ZHandler ()
		{
			if (cb_setIndicatorOnTop_Z == null)
				cb_setIndicatorOnTop_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIndicatorOnTop_Z);
			return cb_setIndicatorOnTop_Z;
		}

		/// <summary>
		/// Applies the boolean Java sent through the managed IndicatorOnTop setter.
		/// </summary>
		static void n_SetIndicatorOnTop_Z (IntPtr jnienv, IntPtr native__this, bool indicatorOnTop)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.IndicatorOnTop = indicatorOnTop;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag held by the Java object, with no managed copy kept.
		/// </summary>
		public virtual unsafe bool IndicatorOnTop {
			[global::Android.Runtime.Register ("isIndicatorOnTop", "()Z", "GetIsIndicatorOnTopHandler")]
			get {
				const string __id = "isIndicatorOnTop.()Z";
		
				// The flag comes back by value from a virtual boolean call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setIndicatorOnTop", "(Z)V", "GetSetIndicatorOnTop_ZHandler")]
			set {
				const string __id = "setIndicatorOnTop.(Z)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The single boolean argument fills the one slot that (Z)V expects.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getLeftPadding callback, whose return type is a JNI int.
		/// </summary>
		static Delegate cb_getLeftPadding;
#pragma warning disable 0169
		static Delegate GetGetLeftPaddingHandler ()
		{
			if (cb_getLeftPadding == null)
				cb_getLeftPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLeftPadding);
			return cb_getLeftPadding;
		}

		/// <summary>
		/// Returns the managed LeftPadding, so a subclass override decides the value Java reads.
		/// </summary>
		static int n_GetLeftPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.LeftPadding;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setLeftPadding; the _I suffix follows the JNI type code I, an int.
		/// </summary>
		static Delegate cb_setLeftPadding_I;
#pragma warning disable 0169
		static Delegate GetSetLeftPadding_IHandler ()
		{
			if (cb_setLeftPadding_I == null)
				cb_setLeftPadding_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeftPadding_I);
			return cb_setLeftPadding_I;
		}

		/// <summary>
		/// Applies the int Java sent through the managed setter.
		/// </summary>
		static void n_SetLeftPadding_I (IntPtr jnienv, IntPtr native__this, int leftPadding)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LeftPadding = leftPadding;
		}
#pragma warning restore 0169

		/// <summary>
		/// getLeftPadding and setLeftPadding are separate Java methods from View's getPaddingLeft
		/// and setPadding, so this property and the inherited PaddingLeft go through different Java
		/// calls.
		/// </summary>
		public virtual unsafe int LeftPadding {
			[global::Android.Runtime.Register ("getLeftPadding", "()I", "GetGetLeftPaddingHandler")]
			get {
				const string __id = "getLeftPadding.()I";
		
				// An int result returns by value; nothing needs to be released afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLeftPadding", "(I)V", "GetSetLeftPadding_IHandler")]
			set {
				const string __id = "setLeftPadding.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int goes into the single slot, matching (I)V; the value is passed to Java
				// without any range check here.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getPagerIndicator callback.
		/// </summary>
		static Delegate cb_getPagerIndicator;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the PagerIndicator getter.
		/// </summary>
		static Delegate GetGetPagerIndicatorHandler ()
		{
			if (cb_getPagerIndicator == null)
				cb_getPagerIndicator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPagerIndicator);
			return cb_getPagerIndicator;
		}

		/// <summary>
		/// Returns a new local reference to whatever the managed getter yields, so an override can
		/// supply its own indicator to Java.
		/// </summary>
		static IntPtr n_GetPagerIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PagerIndicator);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only: no Java setter is bound for this property, so the indicator can be read
		/// through it but not replaced.
		/// </summary>
		public virtual unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerIndicator PagerIndicator {
			[global::Android.Runtime.Register ("getPagerIndicator", "()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerIndicator;", "GetGetPagerIndicatorHandler")]
			get {
				const string __id = "getPagerIndicator.()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerIndicator;";
		
				// Object-returning virtual call; the result is typed by the interface in the
				// signature, not by a concrete class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as IPagerIndicator and takes over the local
				// reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerIndicator> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the isReselectWhenLayout callback.
		/// </summary>
		static Delegate cb_isReselectWhenLayout;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the ReselectWhenLayout getter.
		/// </summary>
		static Delegate GetIsReselectWhenLayoutHandler ()
		{
			if (cb_isReselectWhenLayout == null)
				cb_isReselectWhenLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReselectWhenLayout);
			return cb_isReselectWhenLayout;
		}

		/// <summary>
		/// Forwards a Java read of the flag to the managed getter.
		/// </summary>
		static bool n_IsReselectWhenLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ReselectWhenLayout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setReselectWhenLayout and its single boolean parameter.
		/// </summary>
		static Delegate cb_setReselectWhenLayout_Z;
#pragma warning disable 0169
		static Delegate GetSetReselectWhenLayout_ZHandler ()
		{
			if (cb_setReselectWhenLayout_Z == null)
				cb_setReselectWhenLayout_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReselectWhenLayout_Z);
			return cb_setReselectWhenLayout_Z;
		}

		/// <summary>
		/// Applies the boolean Java sent through the managed ReselectWhenLayout setter.
		/// </summary>
		static void n_SetReselectWhenLayout_Z (IntPtr jnienv, IntPtr native__this, bool reselectWhenLayout)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ReselectWhenLayout = reselectWhenLayout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag held by the Java object, with each access crossing JNI.
		/// </summary>
		public virtual unsafe bool ReselectWhenLayout {
			[global::Android.Runtime.Register ("isReselectWhenLayout", "()Z", "GetIsReselectWhenLayoutHandler")]
			get {
				const string __id = "isReselectWhenLayout.()Z";
		
				// The flag comes back by value from a virtual boolean call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setReselectWhenLayout", "(Z)V", "GetSetReselectWhenLayout_ZHandler")]
			set {
				const string __id = "setReselectWhenLayout.(Z)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The boolean fills the one slot that (Z)V expects.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getRightPadding callback, which returns an int.
		/// </summary>
		static Delegate cb_getRightPadding;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the RightPadding getter.
		/// </summary>
		static Delegate GetGetRightPaddingHandler ()
		{
			if (cb_getRightPadding == null)
				cb_getRightPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRightPadding);
			return cb_getRightPadding;
		}

		/// <summary>
		/// Returns the managed RightPadding, so a subclass override decides the value Java reads.
		/// </summary>
		static int n_GetRightPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.RightPadding;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setRightPadding, which takes a single int (JNI code I).
		/// </summary>
		static Delegate cb_setRightPadding_I;
#pragma warning disable 0169
		static Delegate GetSetRightPadding_IHandler ()
		{
			if (cb_setRightPadding_I == null)
				cb_setRightPadding_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightPadding_I);
			return cb_setRightPadding_I;
		}

		/// <summary>
		/// Applies the int Java sent through the managed setter.
		/// </summary>
		static void n_SetRightPadding_I (IntPtr jnienv, IntPtr native__this, int rightPadding)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RightPadding = rightPadding;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like LeftPadding, this calls the navigator's own Java getter and setter rather than the
		/// inherited View padding methods.
		/// </summary>
		public virtual unsafe int RightPadding {
			[global::Android.Runtime.Register ("getRightPadding", "()I", "GetGetRightPaddingHandler")]
			get {
				const string __id = "getRightPadding.()I";
		
				// An int returns by value from a virtual call.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setRightPadding", "(I)V", "GetSetRightPadding_IHandler")]
			set {
				const string __id = "setRightPadding.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int fills the one slot of (I)V and is passed on unchecked.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getScrollPivotX callback, which returns a float.
		/// </summary>
		static Delegate cb_getScrollPivotX;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the ScrollPivotX getter; the Func returns
		/// float to match ()F.
		/// </summary>
		static Delegate GetGetScrollPivotXHandler ()
		{
			if (cb_getScrollPivotX == null)
				cb_getScrollPivotX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScrollPivotX);
			return cb_getScrollPivotX;
		}

		/// <summary>
		/// Returns the managed ScrollPivotX value to Java.
		/// </summary>
		static float n_GetScrollPivotX (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ScrollPivotX;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setScrollPivotX; the _F suffix follows the JNI type code F, a float.
		/// </summary>
		static Delegate cb_setScrollPivotX_F;
#pragma warning disable 0169
		static Delegate GetSetScrollPivotX_FHandler ()
		{
			if (cb_setScrollPivotX_F == null)
				cb_setScrollPivotX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetScrollPivotX_F);
			return cb_setScrollPivotX_F;
		}

		/// <summary>
		/// Applies the float Java sent through the managed setter.
		/// </summary>
		static void n_SetScrollPivotX_F (IntPtr jnienv, IntPtr native__this, float scrollPivotX)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ScrollPivotX = scrollPivotX;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float held by the Java object. Any limits on its range are not checked in this binding.
		/// </summary>
		public virtual unsafe float ScrollPivotX {
			[global::Android.Runtime.Register ("getScrollPivotX", "()F", "GetGetScrollPivotXHandler")]
			get {
				const string __id = "getScrollPivotX.()F";
		
				// InvokeVirtualSingleMethod is used because a Java float maps to the C#
				// single-precision float.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setScrollPivotX", "(F)V", "GetSetScrollPivotX_FHandler")]
			set {
				const string __id = "setScrollPivotX.(F)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The float goes into the single slot of the (F)V signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the isSkimOver callback.
		/// </summary>
		static Delegate cb_isSkimOver;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the SkimOver getter.
		/// </summary>
		static Delegate GetIsSkimOverHandler ()
		{
			if (cb_isSkimOver == null)
				cb_isSkimOver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSkimOver);
			return cb_isSkimOver;
		}

		/// <summary>
		/// Forwards a Java read of the flag to the managed getter.
		/// </summary>
		static bool n_IsSkimOver (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SkimOver;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setSkimOver and its single boolean parameter.
		/// </summary>
		static Delegate cb_setSkimOver_Z;
#pragma warning disable 0169
		static Delegate GetSetSkimOver_ZHandler ()
		{
			if (cb_setSkimOver_Z == null)
				cb_setSkimOver_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSkimOver_Z);
			return cb_setSkimOver_Z;
		}

		/// <summary>
		/// Applies the boolean Java sent through the managed SkimOver setter.
		/// </summary>
		static void n_SetSkimOver_Z (IntPtr jnienv, IntPtr native__this, bool skimOver)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SkimOver = skimOver;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag held by the Java object, with no managed cache.
		/// </summary>
		public virtual unsafe bool SkimOver {
			[global::Android.Runtime.Register ("isSkimOver", "()Z", "GetIsSkimOverHandler")]
			get {
				const string __id = "isSkimOver.()Z";
		
				// The flag comes back by value from a virtual boolean call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSkimOver", "(Z)V", "GetSetSkimOver_ZHandler")]
			set {
				const string __id = "setSkimOver.(Z)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The boolean fills the one slot that (Z)V expects.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the isSmoothScroll callback.
		/// </summary>
		static Delegate cb_isSmoothScroll;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the SmoothScroll getter.
		/// </summary>
		static Delegate GetIsSmoothScrollHandler ()
		{
			if (cb_isSmoothScroll == null)
				cb_isSmoothScroll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSmoothScroll);
			return cb_isSmoothScroll;
		}

		/// <summary>
		/// Forwards a Java read of the flag to the managed getter.
		/// </summary>
		static bool n_IsSmoothScroll (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SmoothScroll;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setSmoothScroll and its single boolean parameter.
		/// </summary>
		static Delegate cb_setSmoothScroll_Z;
#pragma warning disable 0169
		static Delegate GetSetSmoothScroll_ZHandler ()
		{
			if (cb_setSmoothScroll_Z == null)
				cb_setSmoothScroll_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSmoothScroll_Z);
			return cb_setSmoothScroll_Z;
		}

		/// <summary>
		/// Applies the boolean Java sent through the managed SmoothScroll setter.
		/// </summary>
		static void n_SetSmoothScroll_Z (IntPtr jnienv, IntPtr native__this, bool smoothScroll)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SmoothScroll = smoothScroll;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag held by the Java object; each read and write is its own JNI call.
		/// </summary>
		public virtual unsafe bool SmoothScroll {
			[global::Android.Runtime.Register ("isSmoothScroll", "()Z", "GetIsSmoothScrollHandler")]
			get {
				const string __id = "isSmoothScroll.()Z";
		
				// The flag comes back by value from a virtual boolean call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSmoothScroll", "(Z)V", "GetSetSmoothScroll_ZHandler")]
			set {
				const string __id = "setSmoothScroll.(Z)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The boolean fills the one slot that (Z)V expects.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getTitleContainer callback.
		/// </summary>
		static Delegate cb_getTitleContainer;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the TitleContainer getter.
		/// </summary>
		static Delegate GetGetTitleContainerHandler ()
		{
			if (cb_getTitleContainer == null)
				cb_getTitleContainer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitleContainer);
			return cb_getTitleContainer;
		}

		/// <summary>
		/// Returns a new local reference to the managed getter's result, so an override can hand
		/// Java a different layout.
		/// </summary>
		static IntPtr n_GetTitleContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TitleContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only, typed as an Android LinearLayout; changes made to the returned layout act
		/// on the live Java view and not on a copy.
		/// </summary>
		public virtual unsafe global::Android.Widget.LinearLayout TitleContainer {
			[global::Android.Runtime.Register ("getTitleContainer", "()Landroid/widget/LinearLayout;", "GetGetTitleContainerHandler")]
			get {
				const string __id = "getTitleContainer.()Landroid/widget/LinearLayout;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as a LinearLayout and takes over the local
				// reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getPagerTitleView; the _I suffix marks its int index parameter.
		/// </summary>
		static Delegate cb_getPagerTitleView_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on GetPagerTitleView; its Func has an extra
		/// int parameter and an IntPtr return.
		/// </summary>
		static Delegate GetGetPagerTitleView_IHandler ()
		{
			if (cb_getPagerTitleView_I == null)
				cb_getPagerTitleView_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPagerTitleView_I);
			return cb_getPagerTitleView_I;
		}

		/// <summary>
		/// Forwards the index from Java to the managed virtual method, then returns its result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetPagerTitleView_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPagerTitleView (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator']/class[@name='CommonNavigator']/method[@name='getPagerTitleView' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getPagerTitleView", "(I)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerTitleView;", "GetGetPagerTitleView_IHandler")]
		public virtual unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView GetPagerTitleView (int index)
		{
			// The signature (I) followed by an object type means one int in and an IPagerTitleView
			// out.
			const string __id = "getPagerTitleView.(I)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerTitleView;";
			
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The index goes to Java unchanged; nothing on this side checks it against the number
			// of titles.
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the result as IPagerTitleView and takes over the local reference; a Java null
			// gives null.
			return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the notifyDataSetChanged callback, which takes no arguments.
		/// </summary>
		static Delegate cb_notifyDataSetChanged;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on NotifyDataSetChanged; an Action with only
		/// the JNI environment and target parameters.
		/// </summary>
		static Delegate GetNotifyDataSetChangedHandler ()
		{
			if (cb_notifyDataSetChanged == null)
				cb_notifyDataSetChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyDataSetChanged);
			return cb_notifyDataSetChanged;
		}

		/// <summary>
		/// Lets a managed override of NotifyDataSetChanged run when Java calls
		/// notifyDataSetChanged.
		/// </summary>
		static void n_NotifyDataSetChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.NotifyDataSetChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator']/class[@name='CommonNavigator']/method[@name='notifyDataSetChanged' and count(parameter)=0]"
		[global::Android.Runtime.Register ("notifyDataSetChanged", "()V", "GetNotifyDataSetChangedHandler")]
		public virtual unsafe void NotifyDataSetChanged ()
		{
			// The ()V signature means no arguments and no result, so null is passed in place of an
			// argument array.
			const string __id = "notifyDataSetChanged.()V";
			
			// Any rebuilding of the navigator's content happens on the Java side during this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the onAttachToMagicIndicator callback.
		/// </summary>
		static Delegate cb_onAttachToMagicIndicator;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnAttachToMagicIndicator.
		/// </summary>
		static Delegate GetOnAttachToMagicIndicatorHandler ()
		{
			if (cb_onAttachToMagicIndicator == null)
				cb_onAttachToMagicIndicator = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAttachToMagicIndicator);
			return cb_onAttachToMagicIndicator;
		}

		/// <summary>
		/// Forwards the attach notification from Java to the managed virtual method.
		/// </summary>
		static void n_OnAttachToMagicIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnAttachToMagicIndicator ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator']/class[@name='CommonNavigator']/method[@name='onAttachToMagicIndicator' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAttachToMagicIndicator", "()V", "GetOnAttachToMagicIndicatorHandler")]
		public virtual unsafe void OnAttachToMagicIndicator ()
		{
			// No-argument void signature, so no argument array is built.
			const string __id = "onAttachToMagicIndicator.()V";
			
			// Void call on the Java object; the attach handling itself runs in Java unless a
			// managed subclass overrides this method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onDeselected; the _II suffix marks its two int parameters.
		/// </summary>
		static Delegate cb_onDeselected_II;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnDeselected; the Action carries the two
		/// ints after the JNI parameters.
		/// </summary>
		static Delegate GetOnDeselected_IIHandler ()
		{
			if (cb_onDeselected_II == null)
				cb_onDeselected_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnDeselected_II);
			return cb_onDeselected_II;
		}

		/// <summary>
		/// Passes index and totalCount from Java to the managed method in the same order.
		/// </summary>
		static void n_OnDeselected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDeselected (index, totalCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator']/class[@name='CommonNavigator']/method[@name='onDeselected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onDeselected", "(II)V", "GetOnDeselected_IIHandler")]
		public virtual unsafe void OnDeselected (int index, int totalCount)
		{
			// (II)V: two ints, index then totalCount, and no result.
			const string __id = "onDeselected.(II)V";
			
			// Two slots, filled in signature order; swapping them would hand Java the count as the
			// index.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the onDetachFromMagicIndicator callback.
		/// </summary>
		static Delegate cb_onDetachFromMagicIndicator;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnDetachFromMagicIndicator.
		/// </summary>
		static Delegate GetOnDetachFromMagicIndicatorHandler ()
		{
			if (cb_onDetachFromMagicIndicator == null)
				cb_onDetachFromMagicIndicator = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDetachFromMagicIndicator);
			return cb_onDetachFromMagicIndicator;
		}

		/// <summary>
		/// Forwards the detach notification from Java to the managed virtual method.
		/// </summary>
		static void n_OnDetachFromMagicIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDetachFromMagicIndicator ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator']/class[@name='CommonNavigator']/method[@name='onDetachFromMagicIndicator' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDetachFromMagicIndicator", "()V", "GetOnDetachFromMagicIndicatorHandler")]
		public virtual unsafe void OnDetachFromMagicIndicator ()
		{
			// No-argument void signature, so null replaces the argument array.
			const string __id = "onDetachFromMagicIndicator.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onEnter; the _IIFZ suffix lists the JNI codes of its four
		/// parameters: int, int, float, boolean.
		/// </summary>
		static Delegate cb_onEnter_IIFZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnEnter; its Action lists the four
		/// parameter types in the same order as the signature.
		/// </summary>
		static Delegate GetOnEnter_IIFZHandler ()
		{
			if (cb_onEnter_IIFZ == null)
				cb_onEnter_IIFZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, float, bool>) n_OnEnter_IIFZ);
			return cb_onEnter_IIFZ;
		}

		/// <summary>
		/// Receives the index, the total count, the fraction entered and the direction from Java,
		/// and passes all four on in order.
		/// </summary>
		static void n_OnEnter_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float enterPercent, bool leftToRight)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnEnter (index, totalCount, enterPercent, leftToRight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator']/class[@name='CommonNavigator']/method[@name='onEnter' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("onEnter", "(IIFZ)V", "GetOnEnter_IIFZHandler")]
		public virtual unsafe void OnEnter (int index, int totalCount, float enterPercent, bool leftToRight)
		{
			// (IIFZ)V decodes as index int, totalCount int, enterPercent float, leftToRight
			// boolean, and a void result.
			const string __id = "onEnter.(IIFZ)V";
			
			// Four slots in signature order. For example, a call with (2, 5, 0.25f, true) puts 2
			// in slot 0, 5 in slot 1, 0.25 in slot 2 and true in slot 3.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
			__args [2] = new global::Java.Interop.JniArgumentValue (enterPercent);
			__args [3] = new global::Java.Interop.JniArgumentValue (leftToRight);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for onLeave, which uses the same four parameter types as onEnter.
		/// </summary>
		static Delegate cb_onLeave_IIFZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnLeave.
		/// </summary>
		static Delegate GetOnLeave_IIFZHandler ()
		{
			if (cb_onLeave_IIFZ == null)
				cb_onLeave_IIFZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, float, bool>) n_OnLeave_IIFZ);
			return cb_onLeave_IIFZ;
		}

		/// <summary>
		/// Passes the leave fraction Java sent as leavePercent, in the third position, just as
		/// onEnter does with its enter fraction.
		/// </summary>
		static void n_OnLeave_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float leavePercent, bool leftToRight)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLeave (index, totalCount, leavePercent, leftToRight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator']/class[@name='CommonNavigator']/method[@name='onLeave' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("onLeave", "(IIFZ)V", "GetOnLeave_IIFZHandler")]
		public virtual unsafe void OnLeave (int index, int totalCount, float leavePercent, bool leftToRight)
		{
			// Same (IIFZ)V shape as onEnter, with leavePercent as the float.
			const string __id = "onLeave.(IIFZ)V";
			
			// Slots follow signature order; the float must sit in slot 2 and the boolean in slot
			// 3.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
			__args [2] = new global::Java.Interop.JniArgumentValue (leavePercent);
			__args [3] = new global::Java.Interop.JniArgumentValue (leftToRight);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for onPageScrollStateChanged, which takes one int state.
		/// </summary>
		static Delegate cb_onPageScrollStateChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnPageScrollStateChanged.
		/// </summary>
		static Delegate GetOnPageScrollStateChanged_IHandler ()
		{
			if (cb_onPageScrollStateChanged_I == null)
				cb_onPageScrollStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPageScrollStateChanged_I);
			return cb_onPageScrollStateChanged_I;
		}

		/// <summary>
		/// Forwards the state code from Java unchanged; no set of values is checked here.
		/// </summary>
		static void n_OnPageScrollStateChanged_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPageScrollStateChanged (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator']/class[@name='CommonNavigator']/method[@name='onPageScrollStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler")]
		public virtual unsafe void OnPageScrollStateChanged (int state)
		{
			// (I)V: a single int state and no result.
			const string __id = "onPageScrollStateChanged.(I)V";
			
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The state goes into the single slot exactly as the caller passed it.
			__args [0] = new global::Java.Interop.JniArgumentValue (state);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for onPageScrolled; the _IFI suffix stands for int, float, int.
		/// </summary>
		static Delegate cb_onPageScrolled_IFI;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnPageScrolled; the Action's int, float,
		/// int order must match the signature.
		/// </summary>
		static Delegate GetOnPageScrolled_IFIHandler ()
		{
			if (cb_onPageScrolled_IFI == null)
				cb_onPageScrolled_IFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, int>) n_OnPageScrolled_IFI);
			return cb_onPageScrolled_IFI;
		}

		/// <summary>
		/// Passes the position, the fractional offset and the offset in pixels from Java in that
		/// order.
		/// </summary>
		static void n_OnPageScrolled_IFI (IntPtr jnienv, IntPtr native__this, int position, float positionOffset, int positionOffsetPixels)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPageScrolled (position, positionOffset, positionOffsetPixels);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator']/class[@name='CommonNavigator']/method[@name='onPageScrolled' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
		public virtual unsafe void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			// (IFI)V: position int, positionOffset float, positionOffsetPixels int, and no result.
			const string __id = "onPageScrolled.(IFI)V";
			
			// Three slots with the float in the middle. For example, (3, 0.5f, 540) puts 3 in slot
			// 0, 0.5 in slot 1 and 540 in slot 2; putting the float in another slot would not fit
			// the signature's order.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (position);
			__args [1] = new global::Java.Interop.JniArgumentValue (positionOffset);
			__args [2] = new global::Java.Interop.JniArgumentValue (positionOffsetPixels);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for onPageSelected, which takes one int position.
		/// </summary>
		static Delegate cb_onPageSelected_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnPageSelected.
		/// </summary>
		static Delegate GetOnPageSelected_IHandler ()
		{
			if (cb_onPageSelected_I == null)
				cb_onPageSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPageSelected_I);
			return cb_onPageSelected_I;
		}

		/// <summary>
		/// Forwards the selected position from Java to the managed virtual method.
		/// </summary>
		static void n_OnPageSelected_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPageSelected (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator']/class[@name='CommonNavigator']/method[@name='onPageSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onPageSelected", "(I)V", "GetOnPageSelected_IHandler")]
		public virtual unsafe void OnPageSelected (int position)
		{
			// (I)V: one int position and no result.
			const string __id = "onPageSelected.(I)V";
			
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The position is passed without any bounds check on this side.
			__args [0] = new global::Java.Interop.JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for onSelected, which takes two ints like onDeselected.
		/// </summary>
		static Delegate cb_onSelected_II;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnSelected.
		/// </summary>
		static Delegate GetOnSelected_IIHandler ()
		{
			if (cb_onSelected_II == null)
				cb_onSelected_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnSelected_II);
			return cb_onSelected_II;
		}

		/// <summary>
		/// Passes index and totalCount from Java to the managed method in the same order.
		/// </summary>
		static void n_OnSelected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSelected (index, totalCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator']/class[@name='CommonNavigator']/method[@name='onSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onSelected", "(II)V", "GetOnSelected_IIHandler")]
		public virtual unsafe void OnSelected (int index, int totalCount)
		{
			// (II)V: index then totalCount, with no result.
			const string __id = "onSelected.(II)V";
			
			// Two slots filled in signature order, index first, as with OnDeselected.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
