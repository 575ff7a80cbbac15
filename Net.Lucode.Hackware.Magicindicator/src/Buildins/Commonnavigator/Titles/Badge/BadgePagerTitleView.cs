/*
 * Exposes a Java view class to C# as a FrameLayout subclass. Each property and method packs its
 * arguments into JNI values and forwards the call through the shared static _members table to the
 * Java method named in its signature string. The static n_ methods run the other way: Java calls
 * them through delegates that the Get...Handler methods create once and cache in static cb_
 * fields. They find the managed instance and call its virtual member, so a managed subclass's
 * override takes effect. A Java peer has to exist, from the Context constructor or the handle
 * constructor, before any forwarding member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']"
	[global::Android.Runtime.RegisterAttribute("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgePagerTitleView", DoNotGenerateAcw=true)]
	public class BadgePagerTitleView : global::Android.Widget.FrameLayout, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView {
		/// <summary>
		/// Shared by every instance and every static callback; it binds the JNI class name to this
		/// managed type, and all field, constructor and method lookups below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgePagerTitleView", typeof (BadgePagerTitleView));

		/// <summary>
		/// Hides the inherited class_ref so code that refers to this type gets this Java class's
		/// handle rather than FrameLayout's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the base Java.Lang.Object machinery resolve members
		/// against this Java class and not against FrameLayout.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime compare the object's actual type with
		/// this declared type when it picks how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from Java or rebuilt by
		/// the runtime; transfer says whether the new wrapper takes over the given reference.
		/// </summary>
		protected BadgePagerTitleView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/constructor[@name='BadgePagerTitleView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BadgePagerTitleView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, for example because the runtime is activating this
			// instance for an existing Java object, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null context becomes IntPtr.Zero, so Java receives null and handles it itself;
			// anything else must be a Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() lets a managed subclass have its own Java wrapper type created
			// instead of the base Java class; "(Landroid/content/Context;)V" is the JNI descriptor
			// for a constructor taking one Context.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The handle is attached before the Java constructor runs, so virtual callbacks that
			// Java makes during construction can already find this managed instance;
			// TransferLocalRef lets the wrapper take ownership of the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body with the same argument block; it must follow
			// SetHandle and StartCreateInstance in this order.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Lazily filled caches for the two Java-to-managed delegates of AutoCancelBadge; they stay
		/// null until the matching Get...Handler runs.
		/// </summary>
		static Delegate cb_isAutoCancelBadge;
		static Delegate cb_setAutoCancelBadge_Z;
		/// <summary>
		/// Both accessors go to Java each time with no managed caching, so the value always
		/// reflects the Java object's current state.
		/// </summary>
		public virtual unsafe bool AutoCancelBadge {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='isAutoCancelBadge' and count(parameter)=0]"
			[Register ("isAutoCancelBadge", "()Z", "GetIsAutoCancelBadgeHandler")]
			get {
				try {
					// "()Z" is a no-argument method returning a Java boolean. When this object is
					// a managed subclass, the runtime's virtual invoke reaches the Java
					// implementation directly, so an override that calls base does not loop back
					// through n_IsAutoCancelBadge.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAutoCancelBadge.()Z", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='setAutoCancelBadge' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoCancelBadge", "(Z)V", "GetSetAutoCancelBadge_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A C# bool maps straight to a JNI boolean; no handle conversion is needed.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoCancelBadge.(Z)V", this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector named in the getter's Register attribute; the runtime calls it when it
		/// registers native methods for a Java type that overrides isAutoCancelBadge, and it builds
		/// the delegate only on first call.
		/// </summary>
		static Delegate GetIsAutoCancelBadgeHandler ()
		{
			// The null check makes creation lazy, so later registrations reuse one delegate
			// object; _JniMarshal_PP_Z describes the two pointer parameters and boolean return.
			if (cb_isAutoCancelBadge == null)
				cb_isAutoCancelBadge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoCancelBadge);
			return cb_isAutoCancelBadge;
		}

		/// <summary>
		/// Entry point that Java calls; native__this is a borrowed reference, so DoNotTransfer
		/// leaves its ownership with the caller.
		/// </summary>
		static bool n_IsAutoCancelBadge (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override decides the value that
			// Java receives.
			return __this.AutoCancelBadge;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setter's callback the same way; _JniMarshal_PPZ_V adds one boolean parameter
		/// and a void return.
		/// </summary>
		static Delegate GetSetAutoCancelBadge_ZHandler ()
		{
			if (cb_setAutoCancelBadge_Z == null)
				cb_setAutoCancelBadge_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoCancelBadge_Z);
			return cb_setAutoCancelBadge_Z;
		}

		/// <summary>
		/// Java's boolean arrives already converted to bool, so it goes straight to the virtual
		/// setter.
		/// </summary>
		static void n_SetAutoCancelBadge_Z (IntPtr jnienv, IntPtr native__this, bool autoCancelBadge)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoCancelBadge = autoCancelBadge;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback caches for BadgeView, filled on first registration by their connector methods.
		/// </summary>
		static Delegate cb_getBadgeView;
		static Delegate cb_setBadgeView_Landroid_view_View_;
		/// <summary>
		/// The badge is any Android View; getting and setting both cross to Java every time.
		/// </summary>
		public virtual unsafe global::Android.Views.View BadgeView {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='getBadgeView' and count(parameter)=0]"
			[Register ("getBadgeView", "()Landroid/view/View;", "GetGetBadgeViewHandler")]
			get {
				try {
					// InvokeVirtualObjectMethod returns a JNI local reference, or a zero handle
					// when Java returns null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBadgeView.()Landroid/view/View;", this, null);
					// TransferLocalRef hands ownership of that local reference to GetObject, which
					// returns an existing wrapper for the same Java object if one is known, and
					// null for a zero handle.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='setBadgeView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setBadgeView", "(Landroid/view/View;)V", "GetSetBadgeView_Landroid_view_View_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes IntPtr.Zero so Java receives null; a non-null value passes its
					// own handle, so the Java side receives a reference to the same object, not a
					// copy.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBadgeView.(Landroid/view/View;)V", this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate that lets Java call getBadgeView on a managed subclass;
		/// _JniMarshal_PP_L returns a reference handle.
		/// </summary>
		static Delegate GetGetBadgeViewHandler ()
		{
			if (cb_getBadgeView == null)
				cb_getBadgeView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBadgeView);
			return cb_getBadgeView;
		}

		/// <summary>
		/// Returns an object reference to Java, so the result must be a raw JNI handle rather than
		/// a managed object.
		/// </summary>
		static IntPtr n_GetBadgeView (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for Java to own; a null BadgeView
			// becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.BadgeView);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setBadgeView; the cached delegate takes one extra reference parameter and
		/// returns void.
		/// </summary>
		static Delegate GetSetBadgeView_Landroid_view_View_Handler ()
		{
			if (cb_setBadgeView_Landroid_view_View_ == null)
				cb_setBadgeView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBadgeView_Landroid_view_View_);
			return cb_setBadgeView_Landroid_view_View_;
		}

		/// <summary>
		/// native_badgeView is borrowed from the Java caller and may be zero.
		/// </summary>
		static void n_SetBadgeView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_badgeView)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer wraps the borrowed reference without taking it over; a zero handle
			// yields null, so the setter can receive null.
			global::Android.Views.View badgeView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_badgeView, JniHandleOwnership.DoNotTransfer);
			__this.BadgeView = badgeView;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter exists for the content edges, so one cached delegate is enough.
		/// </summary>
		static Delegate cb_getContentBottom;
		/// <summary>
		/// ContentLeft, ContentTop, ContentRight and ContentBottom form the measurement part that
		/// IMeasurablePagerTitleView requires; each is a read-only integer fetched from Java on
		/// every read.
		/// </summary>
		public virtual unsafe int ContentBottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='getContentBottom' and count(parameter)=0]"
			[Register ("getContentBottom", "()I", "GetGetContentBottomHandler")]
			get {
				try {
					// "()I" means no arguments and a Java int result, which maps directly to a C#
					// int.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getContentBottom.()I", this, null);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getContentBottom; _JniMarshal_PP_I returns an int, so no handle conversion
		/// is needed on return.
		/// </summary>
		static Delegate GetGetContentBottomHandler ()
		{
			if (cb_getContentBottom == null)
				cb_getContentBottom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentBottom);
			return cb_getContentBottom;
		}

		/// <summary>
		/// Lets a managed override of ContentBottom supply the value that Java asks for.
		/// </summary>
		static int n_GetContentBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentBottom;
		}
#pragma warning restore 0169

		static Delegate cb_getContentLeft;
		/// <summary>
		/// Same pattern as ContentBottom: no arguments, int result, computed on the Java side
		/// unless a managed subclass overrides it.
		/// </summary>
		public virtual unsafe int ContentLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='getContentLeft' and count(parameter)=0]"
			[Register ("getContentLeft", "()I", "GetGetContentLeftHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getContentLeft.()I", this, null);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the int-returning delegate for getContentLeft on first request.
		/// </summary>
		static Delegate GetGetContentLeftHandler ()
		{
			if (cb_getContentLeft == null)
				cb_getContentLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentLeft);
			return cb_getContentLeft;
		}

		/// <summary>
		/// Forwards Java's request to the virtual ContentLeft property.
		/// </summary>
		static int n_GetContentLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentLeft;
		}
#pragma warning restore 0169

		static Delegate cb_getContentRight;
		/// <summary>
		/// Read-only int from Java's getContentRight; there is no setter.
		/// </summary>
		public virtual unsafe int ContentRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='getContentRight' and count(parameter)=0]"
			[Register ("getContentRight", "()I", "GetGetContentRightHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getContentRight.()I", this, null);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getContentRight, reusing it on every later request.
		/// </summary>
		static Delegate GetGetContentRightHandler ()
		{
			if (cb_getContentRight == null)
				cb_getContentRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentRight);
			return cb_getContentRight;
		}

		/// <summary>
		/// Java-to-managed bridge for ContentRight; the result travels back as a plain int.
		/// </summary>
		static int n_GetContentRight (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentRight;
		}
#pragma warning restore 0169

		static Delegate cb_getContentTop;
		/// <summary>
		/// Read-only int from Java's getContentTop, with the same dispatch rules as the other
		/// content edges.
		/// </summary>
		public virtual unsafe int ContentTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='getContentTop' and count(parameter)=0]"
			[Register ("getContentTop", "()I", "GetGetContentTopHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getContentTop.()I", this, null);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that lets Java reach an overridden ContentTop.
		/// </summary>
		static Delegate GetGetContentTopHandler ()
		{
			if (cb_getContentTop == null)
				cb_getContentTop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentTop);
			return cb_getContentTop;
		}

		/// <summary>
		/// Resolves the managed instance from the borrowed handle and returns its ContentTop.
		/// </summary>
		static int n_GetContentTop (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentTop;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches for the inner title view's getter and setter callbacks; the long names carry the
		/// JNI parameter type so each overload gets its own field.
		/// </summary>
		static Delegate cb_getInnerPagerTitleView;
		static Delegate cb_setInnerPagerTitleView_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_IPagerTitleView_;
		/// <summary>
		/// Typed as the IPagerTitleView interface, so the value is a Java object that implements
		/// it, not necessarily a View subclass known here.
		/// </summary>
		public virtual unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView InnerPagerTitleView {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='getInnerPagerTitleView' and count(parameter)=0]"
			[Register ("getInnerPagerTitleView", "()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerTitleView;", "GetGetInnerPagerTitleViewHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getInnerPagerTitleView.()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerTitleView;", this, null);
					// GetObject builds or finds a managed wrapper that implements IPagerTitleView
					// for the returned reference and takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='setInnerPagerTitleView' and count(parameter)=1 and parameter[1][@type='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs.IPagerTitleView']]"
			[Register ("setInnerPagerTitleView", "(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerTitleView;)V", "GetSetInnerPagerTitleView_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_IPagerTitleView_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is cast to Java.Lang.Object to reach its handle, so a C# class
					// that implements IPagerTitleView without deriving from Java.Lang.Object
					// throws InvalidCastException here; null becomes IntPtr.Zero.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setInnerPagerTitleView.(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerTitleView;)V", this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getInnerPagerTitleView, returning an object handle through
		/// _JniMarshal_PP_L.
		/// </summary>
		static Delegate GetGetInnerPagerTitleViewHandler ()
		{
			if (cb_getInnerPagerTitleView == null)
				cb_getInnerPagerTitleView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInnerPagerTitleView);
			return cb_getInnerPagerTitleView;
		}

		static IntPtr n_GetInnerPagerTitleView (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a fresh local reference for Java; null becomes a
			// zero handle.
			return JNIEnv.ToLocalJniHandle (__this.InnerPagerTitleView);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setter delegate; _JniMarshal_PPL_V carries one reference argument and no
		/// result.
		/// </summary>
		static Delegate GetSetInnerPagerTitleView_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_IPagerTitleView_Handler ()
		{
			if (cb_setInnerPagerTitleView_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_IPagerTitleView_ == null)
				cb_setInnerPagerTitleView_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_IPagerTitleView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInnerPagerTitleView_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_IPagerTitleView_);
			return cb_setInnerPagerTitleView_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_IPagerTitleView_;
		}

		static void n_SetInnerPagerTitleView_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_abs_IPagerTitleView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_innerPagerTitleView)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed inner-view reference as IPagerTitleView without taking ownership;
			// zero yields null.
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView innerPagerTitleView = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView> (native_innerPagerTitleView, JniHandleOwnership.DoNotTransfer);
			__this.InnerPagerTitleView = innerPagerTitleView;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback caches for the horizontal badge rule.
		/// </summary>
		static Delegate cb_getXBadgeRule;
		static Delegate cb_setXBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_;
		/// <summary>
		/// XBadgeRule and YBadgeRule each hold a BadgeRule object that lives on the Java side;
		/// reading returns a wrapper for whatever Java currently stores.
		/// </summary>
		public virtual unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule XBadgeRule {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='getXBadgeRule' and count(parameter)=0]"
			[Register ("getXBadgeRule", "()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeRule;", "GetGetXBadgeRuleHandler")]
			get {
				try {
					// The JNI descriptor names BadgeRule in slash form, and it must match the Java
					// method exactly or the lookup fails at call time.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getXBadgeRule.()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeRule;", this, null);
					return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='setXBadgeRule' and count(parameter)=1 and parameter[1][@type='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge.BadgeRule']]"
			[Register ("setXBadgeRule", "(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeRule;)V", "GetSetXBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the rule's handle, so later changes made through the same Java object
					// are visible to the view; null clears it on the Java side as Java decides.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setXBadgeRule.(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeRule;)V", this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the getXBadgeRule delegate once and returns the cached instance on later calls.
		/// </summary>
		static Delegate GetGetXBadgeRuleHandler ()
		{
			if (cb_getXBadgeRule == null)
				cb_getXBadgeRule = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetXBadgeRule);
			return cb_getXBadgeRule;
		}

		/// <summary>
		/// Converts the managed XBadgeRule back into a local reference that Java owns.
		/// </summary>
		static IntPtr n_GetXBadgeRule (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.XBadgeRule);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setXBadgeRule, lazily creating its delegate.
		/// </summary>
		static Delegate GetSetXBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_Handler ()
		{
			if (cb_setXBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_ == null)
				cb_setXBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetXBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_);
			return cb_setXBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_;
		}

		/// <summary>
		/// Wraps the borrowed rule handle and assigns it through the virtual setter, so an override
		/// sees every assignment made from Java.
		/// </summary>
		static void n_SetXBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_badgeRule)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule badgeRule = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule> (native_badgeRule, JniHandleOwnership.DoNotTransfer);
			__this.XBadgeRule = badgeRule;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback caches for the vertical badge rule, kept apart from the X caches because each
		/// Java method needs its own delegate.
		/// </summary>
		static Delegate cb_getYBadgeRule;
		static Delegate cb_setYBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_;
		/// <summary>
		/// Mirror of XBadgeRule for the other axis, with identical null and ownership handling.
		/// </summary>
		public virtual unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule YBadgeRule {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='getYBadgeRule' and count(parameter)=0]"
			[Register ("getYBadgeRule", "()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeRule;", "GetGetYBadgeRuleHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getYBadgeRule.()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeRule;", this, null);
					// Ownership of the local reference moves to GetObject, so it must not be
					// released again here.
					return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='setYBadgeRule' and count(parameter)=1 and parameter[1][@type='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge.BadgeRule']]"
			[Register ("setYBadgeRule", "(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeRule;)V", "GetSetYBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to IntPtr.Zero in the same way as the X rule setter.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setYBadgeRule.(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeRule;)V", this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate through which Java reaches getYBadgeRule.
		/// </summary>
		static Delegate GetGetYBadgeRuleHandler ()
		{
			if (cb_getYBadgeRule == null)
				cb_getYBadgeRule = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetYBadgeRule);
			return cb_getYBadgeRule;
		}

		/// <summary>
		/// Returns the managed YBadgeRule to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetYBadgeRule (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.YBadgeRule);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setYBadgeRule delegate on first use.
		/// </summary>
		static Delegate GetSetYBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_Handler ()
		{
			if (cb_setYBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_ == null)
				cb_setYBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetYBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_);
			return cb_setYBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_;
		}

		/// <summary>
		/// native_badgeRule is borrowed; a zero value reaches the setter as null.
		/// </summary>
		static void n_SetYBadgeRule_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeRule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_badgeRule)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule badgeRule = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule> (native_badgeRule, JniHandleOwnership.DoNotTransfer);
			__this.YBadgeRule = badgeRule;
		}
#pragma warning restore 0169

		/// <summary>
		/// The four state callbacks that follow take primitive arguments only, so none of them
		/// converts handles.
		/// </summary>
		static Delegate cb_onDeselected_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='onDeselected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onDeselected", "(II)V", "GetOnDeselected_IIHandler")]
		public virtual unsafe void OnDeselected (int index, int totalCount)
		{
			try {
				// The arguments are laid out in the order of the "(II)V" descriptor: index first,
				// then totalCount.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (totalCount);
				// Both integers are passed to Java unchanged; this code checks no range for index
				// against totalCount.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDeselected.(II)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onDeselected; _JniMarshal_PPII_V takes two ints and returns void.
		/// </summary>
		static Delegate GetOnDeselected_IIHandler ()
		{
			if (cb_onDeselected_II == null)
				cb_onDeselected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnDeselected_II);
			return cb_onDeselected_II;
		}

		/// <summary>
		/// Lets Java's onDeselected reach a managed override with the same two integers.
		/// </summary>
		static void n_OnDeselected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDeselected (index, totalCount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onEnter callback delegate.
		/// </summary>
		static Delegate cb_onEnter_IIFZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='onEnter' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[Register ("onEnter", "(IIFZ)V", "GetOnEnter_IIFZHandler")]
		public virtual unsafe void OnEnter (int index, int totalCount, float enterPercent, bool leftToRight)
		{
			try {
				// Four slots match "(IIFZ)V": two ints, a float and a boolean, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (totalCount);
				// The float goes to Java exactly as given; no clamping is done here.
				__args [2] = new JniArgumentValue (enterPercent);
				__args [3] = new JniArgumentValue (leftToRight);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEnter.(IIFZ)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the four-argument delegate for onEnter once and reuses it.
		/// </summary>
		static Delegate GetOnEnter_IIFZHandler ()
		{
			if (cb_onEnter_IIFZ == null)
				cb_onEnter_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnEnter_IIFZ);
			return cb_onEnter_IIFZ;
		}

		/// <summary>
		/// All four primitives arrive already converted, so they pass straight to the virtual
		/// OnEnter.
		/// </summary>
		static void n_OnEnter_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float enterPercent, bool leftToRight)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnter (index, totalCount, enterPercent, leftToRight);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onLeave callback, which has the same signature as onEnter but is a
		/// separate Java method.
		/// </summary>
		static Delegate cb_onLeave_IIFZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='onLeave' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[Register ("onLeave", "(IIFZ)V", "GetOnLeave_IIFZHandler")]
		public virtual unsafe void OnLeave (int index, int totalCount, float leavePercent, bool leftToRight)
		{
			try {
				// Slot order must stay index, totalCount, leavePercent, leftToRight to match the
				// descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (totalCount);
				__args [2] = new JniArgumentValue (leavePercent);
				__args [3] = new JniArgumentValue (leftToRight);
				// Dispatches to Java's onLeave, or to its Java implementation when this object is
				// a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLeave.(IIFZ)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Shares the _JniMarshal_PPIIFZ_V shape with onEnter but caches its own delegate.
		/// </summary>
		static Delegate GetOnLeave_IIFZHandler ()
		{
			if (cb_onLeave_IIFZ == null)
				cb_onLeave_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnLeave_IIFZ);
			return cb_onLeave_IIFZ;
		}

		/// <summary>
		/// Forwards Java's onLeave to the virtual method, so overrides receive the values
		/// unchanged.
		/// </summary>
		static void n_OnLeave_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float leavePercent, bool leftToRight)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLeave (index, totalCount, leavePercent, leftToRight);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onSelected callback, the counterpart of onDeselected.
		/// </summary>
		static Delegate cb_onSelected_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgePagerTitleView']/method[@name='onSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onSelected", "(II)V", "GetOnSelected_IIHandler")]
		public virtual unsafe void OnSelected (int index, int totalCount)
		{
			try {
				// Two int slots in descriptor order, as for OnDeselected.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (totalCount);
				// Same forwarding as OnDeselected, but to Java's onSelected.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSelected.(II)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the onSelected delegate.
		/// </summary>
		static Delegate GetOnSelected_IIHandler ()
		{
			if (cb_onSelected_II == null)
				cb_onSelected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelected_II);
			return cb_onSelected_II;
		}

		/// <summary>
		/// Bridges Java's onSelected to the managed virtual method.
		/// </summary>
		static void n_OnSelected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed subclass that overrides OnSelected and wants the Java behaviour too must
			// call base, which goes back to Java through the forwarding method above.
			__this.OnSelected (index, totalCount);
		}
#pragma warning restore 0169


	}
}
