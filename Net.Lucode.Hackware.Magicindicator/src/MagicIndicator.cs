/*
 * Exposes the Java MagicIndicator view, a FrameLayout, to managed code, and routes calls in both
 * directions through the Java Native Interface (JNI). Managed calls such as OnPageSelected or the
 * Navigator property pack their arguments and invoke the Java method by its signature through the
 * shared _members table. Calls coming from Java enter through the static n_* callbacks. Each
 * callback finds the managed object behind the Java handle and calls the matching virtual member,
 * so a managed override runs. The Get*Handler methods named in the Register attributes build those
 * callbacks on first use and cache them in static fields that every instance shares.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='MagicIndicator']"
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/MagicIndicator", DoNotGenerateAcw=true)]
	public class MagicIndicator : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Keyed by the Java class name, so every instance and constructor call below looks up its
		/// methods in this one static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/MagicIndicator", typeof (MagicIndicator));

		/// <summary>
		/// The JNI class handle for the Java type, read from the shared member table rather than
		/// stored separately.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this type's Java class handle, from the same table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class in _members, returned for the base class to
		/// compare against.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference.
		/// </summary>
		protected MagicIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='MagicIndicator']/constructor[@name='MagicIndicator' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MagicIndicator (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object exists before this constructor body
			// runs, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null context goes to Java as a null reference (IntPtr.Zero) instead of failing
				// on the cast.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The instance is created for GetType(), not for MagicIndicator, so a managed
				// subclass is created as its own runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// This wrapper takes over the local reference, and the handle must be set before
				// the next step because FinishCreateInstance is given this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='MagicIndicator']/constructor[@name='MagicIndicator' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MagicIndicator (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor: skip creation when a Java object is
			// already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in Java parameter order; a null context or attrs is sent as
				// IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
			}
		}

		// This member is explicitly defined to ensure Metadata.xml XPath method reference:
		// path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='MagicIndicator']/method[@name='getNavigator' and count(parameter)=0]"
		static Delegate cb_getNavigator;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getNavigator callback once and reuses it on later lookups; the getter's
		/// Register attribute names this method.
		/// </summary>
		static Delegate GetGetNavigatorHandler ()
		{
			if (cb_getNavigator == null)
				cb_getNavigator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNavigator);
			return cb_getNavigator;
		}

		/// <summary>
		/// Runs when Java calls getNavigator on an object with a managed counterpart.
		/// </summary>
		static IntPtr n_GetNavigator (IntPtr jnienv, IntPtr native__this)
		{

			// DoNotTransfer leaves the caller's reference with the caller; the wrapper only looks
			// the object up.
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.MagicIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed getter's result to Java as a local JNI handle.
			return JNIEnv.ToLocalJniHandle (__this.Navigator);
		}
#pragma warning restore 0169

		// This member is explicitly defined to ensure Metadata.xml XPath method reference:
		// path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='MagicIndicator']/method[@name='setNavigator' and count(parameter)=1 and parameter[1][@type='net.lucode.hackware.magicindicator.abs.IPagerNavigator']]"
		static Delegate cb_setNavigator_Lnet_lucode_hackware_magicindicator_abs_IPagerNavigator_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setNavigator callback once and caches it, like the getter's handler.
		/// </summary>
		static Delegate GetSetNavigator_Lnet_lucode_hackware_magicindicator_abs_IPagerNavigator_Handler ()
		{
			if (cb_setNavigator_Lnet_lucode_hackware_magicindicator_abs_IPagerNavigator_ == null)
				cb_setNavigator_Lnet_lucode_hackware_magicindicator_abs_IPagerNavigator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNavigator_Lnet_lucode_hackware_magicindicator_abs_IPagerNavigator_);
			return cb_setNavigator_Lnet_lucode_hackware_magicindicator_abs_IPagerNavigator_;
		}

		static void n_SetNavigator_Lnet_lucode_hackware_magicindicator_abs_IPagerNavigator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_navigator)
		{

			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.MagicIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The navigator argument is wrapped without taking over Java's reference, then passed
			// to the virtual setter.
			var navigator = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Abs.IPagerNavigator> (native_navigator, JniHandleOwnership.DoNotTransfer);
			__this.Navigator = navigator;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='MagicIndicator']/method[@name='getNavigator' and count(parameter)=0]"
		public unsafe virtual global::Net.Lucode.Hackware.Magicindicator.Abs.IPagerNavigator Navigator {
			[Register ("getNavigator", "()Lnet/lucode/hackware/magicindicator/abs/IPagerNavigator;", "GetGetNavigatorHandler")]
			get {
				const string __id = "getNavigator.()Lnet/lucode/hackware/magicindicator/abs/IPagerNavigator;";
				try {
					// Calls the Java getter virtually; the result arrives as a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned reference to the wrapper, so it is
					// released through the wrapper and not left behind.
					return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Abs.IPagerNavigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setNavigator", "(Lnet/lucode/hackware/magicindicator/abs/IPagerNavigator;)V", "GetSetNavigator_Lnet_lucode_hackware_magicindicator_abs_IPagerNavigator_Handler")]
			set {
				const string __id = "setNavigator.(Lnet/lucode/hackware/magicindicator/abs/IPagerNavigator;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null navigator reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static cache for the scroll-state callback, shared by all instances and filled on first
		/// use.
		/// </summary>
		static Delegate cb_onPageScrollStateChanged_I;
#pragma warning disable 0169
		static Delegate GetOnPageScrollStateChanged_IHandler ()
		{
			if (cb_onPageScrollStateChanged_I == null)
				cb_onPageScrollStateChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPageScrollStateChanged_I);
			return cb_onPageScrollStateChanged_I;
		}

		/// <summary>
		/// Entry point from Java for onPageScrollStateChanged; the int state is passed through
		/// unchanged.
		/// </summary>
		static void n_OnPageScrollStateChanged_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			global::Net.Lucode.Hackware.Magicindicator.MagicIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.MagicIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method so a managed override receives the event.
			__this.OnPageScrollStateChanged (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='MagicIndicator']/method[@name='onPageScrollStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler")]
		public virtual unsafe void OnPageScrollStateChanged (int state)
		{
			// The JNI argument slot is stack allocated and lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (state);
			// Invokes the Java method virtually by name and signature, so the Java class's own
			// implementation runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPageScrollStateChanged.(I)V", this, __args);
		}

		static Delegate cb_onPageScrolled_IFI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the three-argument scroll callback on first use and caches it.
		/// </summary>
		static Delegate GetOnPageScrolled_IFIHandler ()
		{
			if (cb_onPageScrolled_IFI == null)
				cb_onPageScrolled_IFI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIFI_V) n_OnPageScrolled_IFI);
			return cb_onPageScrolled_IFI;
		}

		/// <summary>
		/// Java passes position, positionOffset and positionOffsetPixels in the order of the (IFI)
		/// signature.
		/// </summary>
		static void n_OnPageScrolled_IFI (IntPtr jnienv, IntPtr native__this, int position, float positionOffset, int positionOffsetPixels)
		{
			global::Net.Lucode.Hackware.Magicindicator.MagicIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.MagicIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageScrolled (position, positionOffset, positionOffsetPixels);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='MagicIndicator']/method[@name='onPageScrolled' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[Register ("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
		public virtual unsafe void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			// Three slots, filled in the same order as the Java signature (int, float, int);
			// changing the order would send values to the wrong parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (position);
			__args [1] = new JniArgumentValue (positionOffset);
			__args [2] = new JniArgumentValue (positionOffsetPixels);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPageScrolled.(IFI)V", this, __args);
		}

		static Delegate cb_onPageSelected_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the page-selected callback, as the other handlers do.
		/// </summary>
		static Delegate GetOnPageSelected_IHandler ()
		{
			if (cb_onPageSelected_I == null)
				cb_onPageSelected_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPageSelected_I);
			return cb_onPageSelected_I;
		}

		/// <summary>
		/// Entry point from Java for onPageSelected; the position is forwarded to the managed
		/// method.
		/// </summary>
		static void n_OnPageSelected_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Net.Lucode.Hackware.Magicindicator.MagicIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.MagicIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageSelected (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='MagicIndicator']/method[@name='onPageSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPageSelected", "(I)V", "GetOnPageSelected_IHandler")]
		public virtual unsafe void OnPageSelected (int position)
		{
			// One int slot for the selected position.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// A virtual call on the Java side, matching the "(I)V" signature in the Register
			// attribute.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPageSelected.(I)V", this, __args);
		}

	}
}
