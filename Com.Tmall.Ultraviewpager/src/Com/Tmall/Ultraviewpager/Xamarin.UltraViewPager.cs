/*
 * Exposes three Java view-pager classes to managed Android code as peer types: a ViewPager
 * subclass with paging, looping, sizing and margin controls, and two page transformers. Each
 * managed member packs its arguments into JNI values and calls the Java method through its class's
 * static _members table, keyed by method name plus JNI signature. Calls from Java arrive through
 * static n_ callbacks, which find the managed peer and call the same virtual member, so a managed
 * subclass can override what Java sees. Each callback delegate is created on first request and
 * cached in a static field shared by all instances. A peer must own a Java handle before any
 * member is used; the public constructors create one, or the runtime supplies one through the
 * protected handle constructor.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using AndroidX.ViewPager.Widget;
using Java.Interop;


namespace Com.Tmall.Ultraviewpager {
	/// <summary>
	/// Binds UltraViewPagerView to its Java class. DoNotGenerateAcw means no Java wrapper class is
	/// produced for this type, because the Java class already exists. It extends the AndroidX
	/// ViewPager peer and implements the adapter's center-listener interface, so an instance can be
	/// passed wherever that listener type is expected.
	/// </summary>
	[global::Android.Runtime.Register ("com/tmall/ultraviewpager/UltraViewPagerView", DoNotGenerateAcw=true)]
	public class UltraViewPagerView : global::AndroidX.ViewPager.Widget.ViewPager, global::Com.Tmall.Ultraviewpager.UltraViewPagerAdapter.IUltraViewPagerCenterListener {

		/// <summary>
		/// Single member table for this Java class, shared by every instance. Method and
		/// constructor IDs are resolved and cached through it by their name.signature keys, so each
		/// key string below must match the Java member exactly or the lookup fails when that member
		/// is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tmall/ultraviewpager/UltraViewPagerView", typeof (UltraViewPagerView));

		/// <summary>
		/// Raw JNI handle of the Java class, for code that needs the class reference rather than an
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base reach this type's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base type, taken from the same member
		/// table as every call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both come from _members, so they always describe
		/// the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer states whether
		/// this peer takes over the given reference or must leave it with the caller.
		/// </summary>
		protected UltraViewPagerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/constructor[@name='UltraViewPagerView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe UltraViewPagerView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature that selects the Java constructor taking one Context.
			const string __id = "(Landroid/content/Context;)V";

			// A nonzero handle means the Java object already exists, for example when Java
			// constructed the object and is now activating its managed peer. Creating a second
			// Java object here would leave this peer bound to the wrong one, so construction
			// stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack only for this call. A null context is sent as
			// a null JNI reference, not rejected here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() lets a managed subclass get an object of its own Java type rather
			// than the base Java class. The three steps run in this order: create the instance,
			// give this peer the returned local reference through SetHandle, then finish creation
			// with the same signature and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/constructor[@name='UltraViewPagerView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe UltraViewPagerView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature for the constructor taking a Context and an attribute set, which is
			// the form used when the view is inflated from layout XML.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			// Same guard as the one-argument constructor: an existing handle means the Java side
			// already built the object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Two slots, in Java parameter order: context first, then attrs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attrs is passed as a Java null.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// Same create, SetHandle, finish order as the one-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Java-to-managed delegate for getConstrainLength. It stays null until first requested,
		/// then serves every instance.
		/// </summary>
		static Delegate cb_getConstrainLength;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on ConstrainLength. The runtime
		/// asks for it when a managed subclass overrides the property, so Java calls to
		/// getConstrainLength reach the override.
		/// </summary>
		static Delegate GetGetConstrainLengthHandler ()
		{
			if (cb_getConstrainLength == null)
				cb_getConstrainLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConstrainLength);
			return cb_getConstrainLength;
		}

		/// <summary>
		/// Entry point from Java. It looks up the existing managed peer without taking ownership of
		/// the JNI reference, which still belongs to Java's call frame. It then reads the virtual
		/// property, so an override runs.
		/// </summary>
		static int n_GetConstrainLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConstrainLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int supplied by the Java getter. Nothing is cached on the managed side, so
		/// each read crosses into Java.
		/// </summary>
		public virtual unsafe int ConstrainLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='getConstrainLength' and count(parameter)=0]"
			[Register ("getConstrainLength", "()I", "GetGetConstrainLengthHandler")]
			get {
				// The getter takes no arguments, so the argument pointer is null. The
				// InvokeVirtual helpers call virtually when the instance is exactly this type and
				// non-virtually for a managed subclass, so a subclass calling base reaches the
				// Java code instead of looping back into its own override.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getConstrainLength.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getCurrentItemFake, following the same lazy pattern as
		/// ConstrainLength.
		/// </summary>
		static Delegate cb_getCurrentItemFake;
#pragma warning disable 0169
		static Delegate GetGetCurrentItemFakeHandler ()
		{
			if (cb_getCurrentItemFake == null)
				cb_getCurrentItemFake = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentItemFake);
			return cb_getCurrentItemFake;
		}

		/// <summary>
		/// Forwards Java's call to the virtual CurrentItemFake property of the managed peer.
		/// </summary>
		static int n_GetCurrentItemFake (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentItemFake;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int read on each access through the Java getter getCurrentItemFake. Setting the value
		/// goes through SetCurrentItemFake below, which also takes a smooth-scroll flag.
		/// </summary>
		public virtual unsafe int CurrentItemFake {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='getCurrentItemFake' and count(parameter)=0]"
			[Register ("getCurrentItemFake", "()I", "GetGetCurrentItemFakeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCurrentItemFake.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getNextItem.
		/// </summary>
		static Delegate cb_getNextItem;
#pragma warning disable 0169
		static Delegate GetGetNextItemHandler ()
		{
			if (cb_getNextItem == null)
				cb_getNextItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNextItem);
			return cb_getNextItem;
		}

		/// <summary>
		/// Lets a managed override of NextItem answer Java's getNextItem calls.
		/// </summary>
		static int n_GetNextItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextItem;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int computed by the Java getNextItem method and fetched again on every read.
		/// </summary>
		public virtual unsafe int NextItem {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='getNextItem' and count(parameter)=0]"
			[Register ("getNextItem", "()I", "GetGetNextItemHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getNextItem.()I", this, null);
			}
		}

		/// <summary>
		/// The Ratio getter and setter each have their own cached delegate and handler, because
		/// Java exposes getRatio and setRatio as separate methods.
		/// </summary>
		static Delegate cb_getRatio;
#pragma warning disable 0169
		static Delegate GetGetRatioHandler ()
		{
			if (cb_getRatio == null)
				cb_getRatio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetRatio);
			return cb_getRatio;
		}

		/// <summary>
		/// Returns the managed property value to Java as a plain float.
		/// </summary>
		static float n_GetRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ratio;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setRatio, created on first use like the getter's.
		/// </summary>
		static Delegate cb_setRatio_F;
#pragma warning disable 0169
		static Delegate GetSetRatio_FHandler ()
		{
			if (cb_setRatio_F == null)
				cb_setRatio_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetRatio_F);
			return cb_setRatio_F;
		}

		/// <summary>
		/// Java passes the float unboxed. Assigning the virtual property lets a managed override of
		/// the setter see the call.
		/// </summary>
		static void n_SetRatio_F (IntPtr jnienv, IntPtr native__this, float ratio)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ratio = ratio;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float read and written through getRatio and setRatio. No range check happens on the
		/// managed side, so any float, including NaN or a negative value, is handed to Java as is.
		/// </summary>
		public virtual unsafe float Ratio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='getRatio' and count(parameter)=0]"
			[Register ("getRatio", "()F", "GetGetRatioHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getRatio.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='setRatio' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setRatio", "(F)V", "GetSetRatio_FHandler")]
			set {
				// The float goes directly into the single JNI argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRatio.(F)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getScrollMode.
		/// </summary>
		static Delegate cb_getScrollMode;
#pragma warning disable 0169
		static Delegate GetGetScrollModeHandler ()
		{
			if (cb_getScrollMode == null)
				cb_getScrollMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScrollMode);
			return cb_getScrollMode;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the returned object, or a null
		/// reference when the property is null. Java's call frame releases that reference after the
		/// call returns.
		/// </summary>
		static IntPtr n_GetScrollMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScrollMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate; its long name spells out the parameter's Java type so it cannot collide
		/// with other overloads.
		/// </summary>
		static Delegate cb_setScrollMode_Lcom_tmall_ultraviewpager_UltraViewPager_ScrollMode_;
#pragma warning disable 0169
		static Delegate GetSetScrollMode_Lcom_tmall_ultraviewpager_UltraViewPager_ScrollMode_Handler ()
		{
			if (cb_setScrollMode_Lcom_tmall_ultraviewpager_UltraViewPager_ScrollMode_ == null)
				cb_setScrollMode_Lcom_tmall_ultraviewpager_UltraViewPager_ScrollMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScrollMode_Lcom_tmall_ultraviewpager_UltraViewPager_ScrollMode_);
			return cb_setScrollMode_Lcom_tmall_ultraviewpager_UltraViewPager_ScrollMode_;
		}

		/// <summary>
		/// Receives the Java mode object as a raw reference.
		/// </summary>
		static void n_SetScrollMode_Lcom_tmall_ultraviewpager_UltraViewPager_ScrollMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scrollMode)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java object without owning its reference, because that reference
			// belongs to Java's call frame.
			global::Com.Tmall.Ultraviewpager.UltraViewPager.ScrollMode scrollMode = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPager.ScrollMode> (native_scrollMode, JniHandleOwnership.DoNotTransfer);
			__this.ScrollMode = scrollMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java object of the nested UltraViewPager.ScrollMode type, exchanged by object reference
		/// rather than as an int.
		/// </summary>
		public virtual unsafe global::Com.Tmall.Ultraviewpager.UltraViewPager.ScrollMode ScrollMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='getScrollMode' and count(parameter)=0]"
			[Register ("getScrollMode", "()Lcom/tmall/ultraviewpager/UltraViewPager$ScrollMode;", "GetGetScrollModeHandler")]
			get {
				// TransferLocalRef lets the returned wrapper take over and release the local
				// reference from the call. A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPager.ScrollMode> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getScrollMode.()Lcom/tmall/ultraviewpager/UltraViewPager$ScrollMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='setScrollMode' and count(parameter)=1 and parameter[1][@type='com.tmall.ultraviewpager.UltraViewPager.ScrollMode']]"
			[Register ("setScrollMode", "(Lcom/tmall/ultraviewpager/UltraViewPager$ScrollMode;)V", "GetSetScrollMode_Lcom_tmall_ultraviewpager_UltraViewPager_ScrollMode_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Setting null passes a Java null. Whether that value is accepted is decided by
				// the Java setter.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setScrollMode.(Lcom/tmall/ultraviewpager/UltraViewPager$ScrollMode;)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for center.
		/// </summary>
		static Delegate cb_center;
#pragma warning disable 0169
		static Delegate GetCenterHandler ()
		{
			if (cb_center == null)
				cb_center = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Center);
			return cb_center;
		}

		/// <summary>
		/// Forwards a Java center() call to the virtual Center of the managed peer.
		/// </summary>
		static void n_Center (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Center ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='center' and count(parameter)=0]"
		[Register ("center", "()V", "GetCenterHandler")]
		public virtual unsafe void Center ()
		{
			// No arguments, so the pointer is null. The class implements UltraViewPagerAdapter's
			// center-listener interface, so Center may also be reached through that interface.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("center.()V", this, null);
		}

		/// <summary>
		/// Delegate for createPagerAdapter. The field and handler names carry the parameter type as
		/// written in the Register attribute.
		/// </summary>
		static Delegate cb_createPagerAdapter_Landroid_support_v4_view_PagerAdapter_;
#pragma warning disable 0169
		static Delegate GetCreatePagerAdapter_Landroid_support_v4_view_PagerAdapter_Handler ()
		{
			if (cb_createPagerAdapter_Landroid_support_v4_view_PagerAdapter_ == null)
				cb_createPagerAdapter_Landroid_support_v4_view_PagerAdapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreatePagerAdapter_Landroid_support_v4_view_PagerAdapter_);
			return cb_createPagerAdapter_Landroid_support_v4_view_PagerAdapter_;
		}

		/// <summary>
		/// Called from Java with the adapter to wrap. The managed method, or its override, returns
		/// an UltraViewPagerAdapter, and ToLocalJniHandle hands its Java object back as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_CreatePagerAdapter_Landroid_support_v4_view_PagerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming adapter is wrapped without taking over its reference.
			global::AndroidX.ViewPager.Widget.PagerAdapter adapter = global::Java.Lang.Object.GetObject<global::AndroidX.ViewPager.Widget.PagerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreatePagerAdapter (adapter));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='createPagerAdapter' and count(parameter)=1 and parameter[1][@type='android.support.v4.view.PagerAdapter']]"
		[Register ("createPagerAdapter", "(Landroidx/viewpager/widget/PagerAdapter;)Lcom/tmall/ultraviewpager/UltraViewPagerAdapter;", "GetCreatePagerAdapter_Landroid_support_v4_view_PagerAdapter_Handler")]
		protected virtual unsafe global::Com.Tmall.Ultraviewpager.UltraViewPagerAdapter CreatePagerAdapter (global::AndroidX.ViewPager.Widget.PagerAdapter adapter)
		{
			// Protected and virtual, so only subclasses call or replace it. The supplied adapter's
			// handle is passed, or a Java null for null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
			// The Java method returns an object of a different type from its argument. That result
			// is wrapped as UltraViewPagerAdapter, taking over the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerAdapter> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createPagerAdapter.(Landroidx/viewpager/widget/PagerAdapter;)Lcom/tmall/ultraviewpager/UltraViewPagerAdapter;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for onMeasurePage.
		/// </summary>
		static Delegate cb_onMeasurePage_II;
#pragma warning disable 0169
		static Delegate GetOnMeasurePage_IIHandler ()
		{
			if (cb_onMeasurePage_II == null)
				cb_onMeasurePage_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnMeasurePage_II);
			return cb_onMeasurePage_II;
		}

		/// <summary>
		/// Java supplies two measure-spec ints, which are forwarded unchanged to the virtual method
		/// so a subclass can take part in measuring.
		/// </summary>
		static void n_OnMeasurePage_II (IntPtr jnienv, IntPtr native__this, int widthMeasureSpec, int heightMeasureSpec)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMeasurePage (widthMeasureSpec, heightMeasureSpec);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='onMeasurePage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onMeasurePage", "(II)V", "GetOnMeasurePage_IIHandler")]
		protected virtual unsafe void OnMeasurePage (int widthMeasureSpec, int heightMeasureSpec)
		{
			// Both ints are Android MeasureSpec values, with the mode in the top two bits and the
			// size below. An exact width of 300 packs as (1 << 30) + 300 = 1073742124. The values
			// go to Java in width, height order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (widthMeasureSpec);
			__args [1] = new JniArgumentValue (heightMeasureSpec);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onMeasurePage.(II)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for resetPosition.
		/// </summary>
		static Delegate cb_resetPosition;
#pragma warning disable 0169
		static Delegate GetResetPositionHandler ()
		{
			if (cb_resetPosition == null)
				cb_resetPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetPosition);
			return cb_resetPosition;
		}

		/// <summary>
		/// Lets a managed override of ResetPosition receive Java's calls.
		/// </summary>
		static void n_ResetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetPosition ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='resetPosition' and count(parameter)=0]"
		[Register ("resetPosition", "()V", "GetResetPositionHandler")]
		public virtual unsafe void ResetPosition ()
		{
			// Forwards to Java resetPosition() with no arguments. Any state it changes lives in
			// the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetPosition.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for setAutoMeasureHeight.
		/// </summary>
		static Delegate cb_setAutoMeasureHeight_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoMeasureHeight_ZHandler ()
		{
			if (cb_setAutoMeasureHeight_Z == null)
				cb_setAutoMeasureHeight_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoMeasureHeight_Z);
			return cb_setAutoMeasureHeight_Z;
		}

		/// <summary>
		/// Java's boolean arrives as a C# bool and is passed straight to the virtual method.
		/// </summary>
		static void n_SetAutoMeasureHeight_Z (IntPtr jnienv, IntPtr native__this, bool autoMeasureHeight)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAutoMeasureHeight (autoMeasureHeight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='setAutoMeasureHeight' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAutoMeasureHeight", "(Z)V", "GetSetAutoMeasureHeight_ZHandler")]
		public virtual unsafe void SetAutoMeasureHeight (bool autoMeasureHeight)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool fills the slot matching the Z in the Java signature.
			__args [0] = new JniArgumentValue (autoMeasureHeight);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoMeasureHeight.(Z)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for setCurrentItemFake.
		/// </summary>
		static Delegate cb_setCurrentItemFake_IZ;
#pragma warning disable 0169
		static Delegate GetSetCurrentItemFake_IZHandler ()
		{
			if (cb_setCurrentItemFake_IZ == null)
				cb_setCurrentItemFake_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_SetCurrentItemFake_IZ);
			return cb_setCurrentItemFake_IZ;
		}

		/// <summary>
		/// Forwards the item index and the smooth-scroll flag to the managed method in the same
		/// order.
		/// </summary>
		static void n_SetCurrentItemFake_IZ (IntPtr jnienv, IntPtr native__this, int item, bool smoothScroll)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentItemFake (item, smoothScroll);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='setCurrentItemFake' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("setCurrentItemFake", "(IZ)V", "GetSetCurrentItemFake_IZHandler")]
		public virtual unsafe void SetCurrentItemFake (int item, bool smoothScroll)
		{
			// Arguments are placed in Java parameter order: item index first, then the
			// smooth-scroll flag. The index is not bounds-checked here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (item);
			__args [1] = new JniArgumentValue (smoothScroll);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentItemFake.(IZ)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for setEnableLoop.
		/// </summary>
		static Delegate cb_setEnableLoop_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableLoop_ZHandler ()
		{
			if (cb_setEnableLoop_Z == null)
				cb_setEnableLoop_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnableLoop_Z);
			return cb_setEnableLoop_Z;
		}

		/// <summary>
		/// Forwards Java's flag to the virtual SetEnableLoop.
		/// </summary>
		static void n_SetEnableLoop_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnableLoop (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='setEnableLoop' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableLoop", "(Z)V", "GetSetEnableLoop_ZHandler")]
		public virtual unsafe void SetEnableLoop (bool status)
		{
			// One boolean slot. true and false are passed as given, with no managed-side state
			// kept.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setEnableLoop.(Z)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for setItemMargin.
		/// </summary>
		static Delegate cb_setItemMargin_IIII;
#pragma warning disable 0169
		static Delegate GetSetItemMargin_IIIIHandler ()
		{
			if (cb_setItemMargin_IIII == null)
				cb_setItemMargin_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetItemMargin_IIII);
			return cb_setItemMargin_IIII;
		}

		/// <summary>
		/// All four margins arrive as ints and are forwarded in the same left, top, right, bottom
		/// order.
		/// </summary>
		static void n_SetItemMargin_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetItemMargin (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='setItemMargin' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setItemMargin", "(IIII)V", "GetSetItemMargin_IIIIHandler")]
		public virtual unsafe void SetItemMargin (int left, int top, int right, int bottom)
		{
			// Four margins are packed in left, top, right, bottom order to match the (IIII)
			// signature. Because all four are ints, swapped slots would not be caught and would
			// apply margins to the wrong sides.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setItemMargin.(IIII)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for setItemRatio.
		/// </summary>
		static Delegate cb_setItemRatio_D;
#pragma warning disable 0169
		static Delegate GetSetItemRatio_DHandler ()
		{
			if (cb_setItemRatio_D == null)
				cb_setItemRatio_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetItemRatio_D);
			return cb_setItemRatio_D;
		}

		/// <summary>
		/// Receives a double, unlike the float-based ratio members.
		/// </summary>
		static void n_SetItemRatio_D (IntPtr jnienv, IntPtr native__this, double itemRatio)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetItemRatio (itemRatio);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='setItemRatio' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setItemRatio", "(D)V", "GetSetItemRatio_DHandler")]
		public virtual unsafe void SetItemRatio (double itemRatio)
		{
			// This passes a double, matching the D in its signature, whereas Ratio and
			// SetMultiScreen pass floats.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (itemRatio);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setItemRatio.(D)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for setMultiScreen.
		/// </summary>
		static Delegate cb_setMultiScreen_F;
#pragma warning disable 0169
		static Delegate GetSetMultiScreen_FHandler ()
		{
			if (cb_setMultiScreen_F == null)
				cb_setMultiScreen_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMultiScreen_F);
			return cb_setMultiScreen_F;
		}

		/// <summary>
		/// Forwards Java's float, named ratio here, to the virtual SetMultiScreen.
		/// </summary>
		static void n_SetMultiScreen_F (IntPtr jnienv, IntPtr native__this, float ratio)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMultiScreen (ratio);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='UltraViewPagerView']/method[@name='setMultiScreen' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMultiScreen", "(F)V", "GetSetMultiScreen_FHandler")]
		public virtual unsafe void SetMultiScreen (float ratio)
		{
			// The single float is passed as given. Range checking, if any, is done by the Java
			// method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ratio);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMultiScreen.(F)V", this, __args);
		}

	}
}


namespace Com.Tmall.Ultraviewpager.Transformer {

	/// <summary>
	/// Peer for a Java page transformer. As a ViewPager.IPageTransformer it can be set on a
	/// ViewPager, which calls TransformPage for each attached page as scrolling moves.
	/// </summary>
	[global::Android.Runtime.Register ("com/tmall/ultraviewpager/transformer/UltraDepthScaleTransformer", DoNotGenerateAcw=true)]
	public class UltraDepthScaleTransformer : global::Java.Lang.Object, global::AndroidX.ViewPager.Widget.ViewPager.IPageTransformer {

		/// <summary>
		/// Separate member table from UltraViewPagerView's, so method IDs here resolve against the
		/// transformer class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tmall/ultraviewpager/transformer/UltraDepthScaleTransformer", typeof (UltraDepthScaleTransformer));

		/// <summary>
		/// JNI handle of the transformer's Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this binding's Java class to the base type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java transformer, used by the runtime when one comes back from Java.
		/// </summary>
		protected UltraDepthScaleTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for transformPage, created on first request.
		/// </summary>
		static Delegate cb_transformPage_Landroid_view_View_F;
#pragma warning disable 0169
		static Delegate GetTransformPage_Landroid_view_View_FHandler ()
		{
			if (cb_transformPage_Landroid_view_View_F == null)
				cb_transformPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_TransformPage_Landroid_view_View_F);
			return cb_transformPage_Landroid_view_View_F;
		}

		/// <summary>
		/// Java calls this with the page view and its position. Both peers are looked up without
		/// taking their references, then the virtual TransformPage runs so a managed override can
		/// replace the effect.
		/// </summary>
		static void n_TransformPage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_view, float position)
		{
			global::Com.Tmall.Ultraviewpager.Transformer.UltraDepthScaleTransformer __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.Transformer.UltraDepthScaleTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.TransformPage (view, position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager.transformer']/class[@name='UltraDepthScaleTransformer']/method[@name='transformPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("transformPage", "(Landroid/view/View;F)V", "GetTransformPage_Landroid_view_View_FHandler")]
		public virtual unsafe void TransformPage (global::Android.Views.View view, float position)
		{
			// ViewPager positions are relative to the current page: 0 for the page in view, -1 for
			// one full page to the left, 1 for one full page to the right, with fractions in
			// between, such as -0.5 when the page is half scrolled off to the left.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue (position);
			// Runs the Java transform on the given view. A null view is passed as a Java null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("transformPage.(Landroid/view/View;F)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tmall.ultraviewpager.transformer']/class[@name='UltraDepthScaleTransformer']/constructor[@name='UltraDepthScaleTransformer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UltraDepthScaleTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same existing-handle guard as the view constructors.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Parameterless constructor, so no argument array is built and null goes to both
			// creation steps.
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}


namespace Com.Tmall.Ultraviewpager.Transformer {

	/// <summary>
	/// Same binding shape as UltraDepthScaleTransformer, but bound to a different Java class, so
	/// the two differ only in the Java code each forwards to.
	/// </summary>
	[global::Android.Runtime.Register ("com/tmall/ultraviewpager/transformer/UltraScaleTransformer", DoNotGenerateAcw=true)]
	public class UltraScaleTransformer : global::Java.Lang.Object, global::AndroidX.ViewPager.Widget.ViewPager.IPageTransformer {

		/// <summary>
		/// Member table for this transformer's Java class only.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tmall/ultraviewpager/transformer/UltraScaleTransformer", typeof (UltraScaleTransformer));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Runtime wrapper constructor for an existing Java UltraScaleTransformer.
		/// </summary>
		protected UltraScaleTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached Java-to-managed delegate, separate from the other transformer's field of the same
		/// name because each class has its own statics.
		/// </summary>
		static Delegate cb_transformPage_Landroid_view_View_F;
#pragma warning disable 0169
		static Delegate GetTransformPage_Landroid_view_View_FHandler ()
		{
			if (cb_transformPage_Landroid_view_View_F == null)
				cb_transformPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_TransformPage_Landroid_view_View_F);
			return cb_transformPage_Landroid_view_View_F;
		}

		/// <summary>
		/// Same forwarding as the other transformer's callback, with the view named page.
		/// </summary>
		static void n_TransformPage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_page, float position)
		{
			global::Com.Tmall.Ultraviewpager.Transformer.UltraScaleTransformer __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.Transformer.UltraScaleTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View page = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_page, JniHandleOwnership.DoNotTransfer);
			__this.TransformPage (page, position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager.transformer']/class[@name='UltraScaleTransformer']/method[@name='transformPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("transformPage", "(Landroid/view/View;F)V", "GetTransformPage_Landroid_view_View_FHandler")]
		public virtual unsafe void TransformPage (global::Android.Views.View page, float position)
		{
			// Position follows the same ViewPager convention: 0 for the current page, and -1 or 1
			// for one page to either side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
			__args [1] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("transformPage.(Landroid/view/View;F)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tmall.ultraviewpager.transformer']/class[@name='UltraScaleTransformer']/constructor[@name='UltraScaleTransformer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UltraScaleTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, otherwise creates it with the
			// no-argument constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The actual runtime type is passed, so a managed subclass gets its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
