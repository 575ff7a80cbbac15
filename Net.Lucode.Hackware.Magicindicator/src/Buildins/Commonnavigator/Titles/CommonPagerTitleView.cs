/*
 * Exposes the Java view class CommonPagerTitleView, a FrameLayout that implements
 * IMeasurablePagerTitleView, to managed code through JNI. Calls in both directions go through one
 * shared peer-member table. Managed getters, setters and On* methods pack their arguments into JNI
 * values and invoke the Java method by its signature string. Static n_* entry points let Java
 * reach managed overrides; each Get*Handler method, named in a member's Register attribute, hands
 * out a cached delegate for one of them. The four .NET events share one listener object, tracked
 * by a weak reference, which is installed through the OnPagerTitleChangeListener setter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles {
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView", DoNotGenerateAcw=true)]
	public partial class CommonPagerTitleView : global::Android.Widget.FrameLayout, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView {
		/// <summary>
		/// Peer-member table for the Java class named by this JNI path. Every instance call below
		/// finds its method ID through it, so the path must match the Java class exactly or the
		/// lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView", typeof (CommonPagerTitleView));

		/// <summary>
		/// Handle of the Java class reference kept by the peer table, exposed as internal so other
		/// code in the assembly can use the same class reference without a second lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns this class's own table, so the Java.Lang.Object base resolves members against
		/// CommonPagerTitleView rather than against FrameLayout.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// binds, both read from the same peer table. The base class compares them with an
		/// instance's real type when it chooses how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The handle is adopted as
		/// given, transfer says whether this wrapper now owns the JNI reference, and no Java
		/// constructor runs.
		/// </summary>
		protected CommonPagerTitleView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/constructor[@name='CommonPagerTitleView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CommonPagerTitleView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes one Context. It must match the Java
			// side character for character or the constructor lookup fails.
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero handle means a Java peer is already attached to this object. Creating a
			// second one would leave the first unbound, so in that case the constructor stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// One stack-allocated JNI argument. A null context is sent to Java as a null
			// reference; no managed exception is raised at this point.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Creation starts from the runtime type, not the declared one, so a managed subclass
			// gets an instance of its own Java peer class rather than a plain
			// CommonPagerTitleView.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Adopts the new local reference as this object's handle. TransferLocalRef gives the
			// wrapper ownership, so nothing else may free that reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same arguments. It comes after SetHandle, so the
			// handle is already in place if Java code calls back into this object during
			// construction.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Delegate for getContentBottom. It is built on the first request and then reused, so
		/// every Java-to-managed call of this member goes through one marshaling stub.
		/// </summary>
		static Delegate cb_getContentBottom;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ContentBottom. When a managed subclass overrides the
		/// property, the runtime asks this method for the delegate that routes Java calls to
		/// n_GetContentBottom.
		/// </summary>
		static Delegate GetGetContentBottomHandler ()
		{
			if (cb_getContentBottom == null)
				cb_getContentBottom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentBottom);
			return cb_getContentBottom;
		}

		/// <summary>
		/// Entry point called from Java. It finds the managed object behind native__this without
		/// taking the reference (DoNotTransfer), then reads the virtual property so that a managed
		/// override supplies the answer.
		/// </summary>
		static int n_GetContentBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentBottom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getContentBottom. InvokeVirtualInt32Method makes a normal virtual call
		/// when the object is exactly this type. For a managed subclass it makes a non-virtual call
		/// to the Java code, so an override that reads base.ContentBottom does not loop back into
		/// itself.
		/// </summary>
		public virtual unsafe int ContentBottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='getContentBottom' and count(parameter)=0]"
			[Register ("getContentBottom", "()I", "GetGetContentBottomHandler")]
			get {
				// Key of the form name.signature, which the peer table uses to find the method ID
				// and cache it.
				const string __id = "getContentBottom.()I";
				
				// No arguments are passed, so null stands in for the argument pointer.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getContentLeft; it works the same way as the one for
		/// getContentBottom.
		/// </summary>
		static Delegate cb_getContentLeft;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime for managed overrides of ContentLeft, and built on its first call.
		/// </summary>
		static Delegate GetGetContentLeftHandler ()
		{
			if (cb_getContentLeft == null)
				cb_getContentLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentLeft);
			return cb_getContentLeft;
		}

		/// <summary>
		/// Java entry point that forwards to the virtual ContentLeft of the managed peer.
		/// </summary>
		static int n_GetContentLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentLeft;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getContentLeft, dispatching in the same way as ContentBottom. It is one
		/// of four edge getters that follow this pattern.
		/// </summary>
		public virtual unsafe int ContentLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='getContentLeft' and count(parameter)=0]"
			[Register ("getContentLeft", "()I", "GetGetContentLeftHandler")]
			get {
				const string __id = "getContentLeft.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the provider getter. It returns an object reference, so it uses the
		/// _PP_L marshaler rather than the int one.
		/// </summary>
		static Delegate cb_getContentPositionDataProvider;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime for managed overrides of the ContentPositionDataProvider getter.
		/// </summary>
		static Delegate GetGetContentPositionDataProviderHandler ()
		{
			if (cb_getContentPositionDataProvider == null)
				cb_getContentPositionDataProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentPositionDataProvider);
			return cb_getContentPositionDataProvider;
		}

		/// <summary>
		/// Java entry point for the provider getter. The result has to go back to Java as a JNI
		/// reference, not as a managed object.
		/// </summary>
		static IntPtr n_GetContentPositionDataProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed provider into a new local JNI reference, which the Java caller
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ContentPositionDataProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the provider setter. Its long name includes the Java parameter type,
		/// so it cannot clash with other setters.
		/// </summary>
		static Delegate cb_setContentPositionDataProvider_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_ContentPositionDataProvider_;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime for managed overrides of the provider setter.
		/// </summary>
		static Delegate GetSetContentPositionDataProvider_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_ContentPositionDataProvider_Handler ()
		{
			if (cb_setContentPositionDataProvider_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_ContentPositionDataProvider_ == null)
				cb_setContentPositionDataProvider_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_ContentPositionDataProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentPositionDataProvider_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_ContentPositionDataProvider_);
			return cb_setContentPositionDataProvider_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_ContentPositionDataProvider_;
		}

		/// <summary>
		/// Java entry point for the setter. It wraps both references without taking ownership, then
		/// assigns through the virtual property so that managed overrides see the value.
		/// </summary>
		static void n_SetContentPositionDataProvider_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_ContentPositionDataProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentPositionDataProvider)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java object that was not created from managed code is wrapped by the invoker named
			// on IContentPositionDataProvider, so its edges can still be read from C#.
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider contentPositionDataProvider = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider> (native_contentPositionDataProvider, JniHandleOwnership.DoNotTransfer);
			__this.ContentPositionDataProvider = contentPositionDataProvider;
		}
#pragma warning restore 0169

		/// <summary>
		/// The object the Java view asks for the content edges. Setting it from C# and setting it
		/// from Java both end at the Java setter.
		/// </summary>
		public virtual unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider ContentPositionDataProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='getContentPositionDataProvider' and count(parameter)=0]"
			[Register ("getContentPositionDataProvider", "()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$ContentPositionDataProvider;", "GetGetContentPositionDataProviderHandler")]
			get {
				const string __id = "getContentPositionDataProvider.()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$ContentPositionDataProvider;";
				
				// Returns an object reference, which becomes a managed wrapper on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// released there and does not pile up in the JNI local frame.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='setContentPositionDataProvider' and count(parameter)=1 and parameter[1][@type='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.CommonPagerTitleView.ContentPositionDataProvider']]"
			[Register ("setContentPositionDataProvider", "(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$ContentPositionDataProvider;)V", "GetSetContentPositionDataProvider_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_ContentPositionDataProvider_Handler")]
			set {
				// Signature of the Java setter; the nested Java type is written with $ inside the
				// JNI name.
				const string __id = "setContentPositionDataProvider.(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$ContentPositionDataProvider;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast takes the Java handle, so a value must derive from Java.Lang.Object or
				// the cast throws InvalidCastException. Null is sent as a Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Void call that passes one argument and dispatches the same way as the getters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getContentRight, built the same way as the other edge delegates.
		/// </summary>
		static Delegate cb_getContentRight;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime for managed overrides of ContentRight.
		/// </summary>
		static Delegate GetGetContentRightHandler ()
		{
			if (cb_getContentRight == null)
				cb_getContentRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentRight);
			return cb_getContentRight;
		}

		/// <summary>
		/// Java entry point that forwards to the virtual ContentRight of the managed peer.
		/// </summary>
		static int n_GetContentRight (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentRight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getContentRight, dispatching in the same way as ContentBottom.
		/// </summary>
		public virtual unsafe int ContentRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='getContentRight' and count(parameter)=0]"
			[Register ("getContentRight", "()I", "GetGetContentRightHandler")]
			get {
				const string __id = "getContentRight.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getContentTop, built the same way as the other edge delegates.
		/// </summary>
		static Delegate cb_getContentTop;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime for managed overrides of ContentTop.
		/// </summary>
		static Delegate GetGetContentTopHandler ()
		{
			if (cb_getContentTop == null)
				cb_getContentTop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentTop);
			return cb_getContentTop;
		}

		/// <summary>
		/// Java entry point that forwards to the virtual ContentTop of the managed peer.
		/// </summary>
		static int n_GetContentTop (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentTop;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getContentTop, dispatching in the same way as ContentBottom.
		/// </summary>
		public virtual unsafe int ContentTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='getContentTop' and count(parameter)=0]"
			[Register ("getContentTop", "()I", "GetGetContentTopHandler")]
			get {
				const string __id = "getContentTop.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the listener getter, using the object-returning marshaler.
		/// </summary>
		static Delegate cb_getOnPagerTitleChangeListener;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime for managed overrides of the OnPagerTitleChangeListener getter.
		/// </summary>
		static Delegate GetGetOnPagerTitleChangeListenerHandler ()
		{
			if (cb_getOnPagerTitleChangeListener == null)
				cb_getOnPagerTitleChangeListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnPagerTitleChangeListener);
			return cb_getOnPagerTitleChangeListener;
		}

		/// <summary>
		/// Java entry point that returns the managed listener as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetOnPagerTitleChangeListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnPagerTitleChangeListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the listener setter.
		/// </summary>
		static Delegate cb_setOnPagerTitleChangeListener_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_OnPagerTitleChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime for managed overrides of the listener setter.
		/// </summary>
		static Delegate GetSetOnPagerTitleChangeListener_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_OnPagerTitleChangeListener_Handler ()
		{
			if (cb_setOnPagerTitleChangeListener_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_OnPagerTitleChangeListener_ == null)
				cb_setOnPagerTitleChangeListener_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_OnPagerTitleChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnPagerTitleChangeListener_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_OnPagerTitleChangeListener_);
			return cb_setOnPagerTitleChangeListener_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_OnPagerTitleChangeListener_;
		}

		/// <summary>
		/// Java entry point for the setter. Both references are wrapped without taking ownership,
		/// and the value goes through the virtual property.
		/// </summary>
		static void n_SetOnPagerTitleChangeListener_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_OnPagerTitleChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPagerTitleChangeListener)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A plain Java listener is wrapped by IOnPagerTitleChangeListenerInvoker, which is
			// named in the Register attribute of the interface.
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener onPagerTitleChangeListener = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener> (native_onPagerTitleChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.OnPagerTitleChangeListener = onPagerTitleChangeListener;
		}
#pragma warning restore 0169

		/// <summary>
		/// The single Java listener slot of the view. The four events below also install their
		/// shared implementor here, so assigning this property directly replaces the listener that
		/// carries those events.
		/// </summary>
		public virtual unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener OnPagerTitleChangeListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='getOnPagerTitleChangeListener' and count(parameter)=0]"
			[Register ("getOnPagerTitleChangeListener", "()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$OnPagerTitleChangeListener;", "GetGetOnPagerTitleChangeListenerHandler")]
			get {
				const string __id = "getOnPagerTitleChangeListener.()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$OnPagerTitleChangeListener;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take ownership of and release the local
				// reference it got back.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='setOnPagerTitleChangeListener' and count(parameter)=1 and parameter[1][@type='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.CommonPagerTitleView.OnPagerTitleChangeListener']]"
			[Register ("setOnPagerTitleChangeListener", "(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$OnPagerTitleChangeListener;)V", "GetSetOnPagerTitleChangeListener_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_CommonPagerTitleView_OnPagerTitleChangeListener_Handler")]
			set {
				const string __id = "setOnPagerTitleChangeListener.(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$OnPagerTitleChangeListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the provider, the value must be a Java.Lang.Object for the cast to work,
				// and null is sent as a Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for onDeselected(int, int).
		/// </summary>
		static Delegate cb_onDeselected_II;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime when a managed subclass overrides OnDeselected.
		/// </summary>
		static Delegate GetOnDeselected_IIHandler ()
		{
			if (cb_onDeselected_II == null)
				cb_onDeselected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnDeselected_II);
			return cb_onDeselected_II;
		}

		/// <summary>
		/// Java entry point that forwards index and totalCount to the virtual OnDeselected of the
		/// managed peer.
		/// </summary>
		static void n_OnDeselected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDeselected (index, totalCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='onDeselected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onDeselected", "(II)V", "GetOnDeselected_IIHandler")]
		public virtual unsafe void OnDeselected (int index, int totalCount)
		{
			const string __id = "onDeselected.(II)V";
			
			// Two JNI arguments in the order of the Java parameters, index then totalCount. Both
			// are ints, so if they were swapped JNI would not report it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (totalCount);
			// Calls the Java onDeselected on this view, choosing a virtual or non-virtual call as
			// the getters do.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for onEnter(int, int, float, boolean).
		/// </summary>
		static Delegate cb_onEnter_IIFZ;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime when a managed subclass overrides OnEnter.
		/// </summary>
		static Delegate GetOnEnter_IIFZHandler ()
		{
			if (cb_onEnter_IIFZ == null)
				cb_onEnter_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnEnter_IIFZ);
			return cb_onEnter_IIFZ;
		}

		/// <summary>
		/// Java entry point that passes all four values on, unchanged, to the virtual OnEnter.
		/// </summary>
		static void n_OnEnter_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float enterPercent, bool leftToRight)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnter (index, totalCount, enterPercent, leftToRight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='onEnter' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[Register ("onEnter", "(IIFZ)V", "GetOnEnter_IIFZHandler")]
		public virtual unsafe void OnEnter (int index, int totalCount, float enterPercent, bool leftToRight)
		{
			const string __id = "onEnter.(IIFZ)V";
			
			// Four arguments in the order of the (IIFZ) signature: int, int, float, boolean. Each
			// JniArgumentValue constructor picks the JNI slot for its C# type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (totalCount);
			__args [2] = new JniArgumentValue (enterPercent);
			__args [3] = new JniArgumentValue (leftToRight);
			// Calls the Java onEnter on this view.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for onLeave, which has the same shape as onEnter.
		/// </summary>
		static Delegate cb_onLeave_IIFZ;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime when a managed subclass overrides OnLeave.
		/// </summary>
		static Delegate GetOnLeave_IIFZHandler ()
		{
			if (cb_onLeave_IIFZ == null)
				cb_onLeave_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnLeave_IIFZ);
			return cb_onLeave_IIFZ;
		}

		/// <summary>
		/// Java entry point that passes all four values on, unchanged, to the virtual OnLeave.
		/// </summary>
		static void n_OnLeave_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float leavePercent, bool leftToRight)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLeave (index, totalCount, leavePercent, leftToRight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='onLeave' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[Register ("onLeave", "(IIFZ)V", "GetOnLeave_IIFZHandler")]
		public virtual unsafe void OnLeave (int index, int totalCount, float leavePercent, bool leftToRight)
		{
			const string __id = "onLeave.(IIFZ)V";
			
			// Same argument layout as OnEnter; leavePercent goes in the float slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (totalCount);
			__args [2] = new JniArgumentValue (leavePercent);
			__args [3] = new JniArgumentValue (leftToRight);
			// Calls the Java onLeave on this view.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for onSelected(int, int).
		/// </summary>
		static Delegate cb_onSelected_II;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime when a managed subclass overrides OnSelected.
		/// </summary>
		static Delegate GetOnSelected_IIHandler ()
		{
			if (cb_onSelected_II == null)
				cb_onSelected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelected_II);
			return cb_onSelected_II;
		}

		/// <summary>
		/// Java entry point that forwards index and totalCount to the virtual OnSelected.
		/// </summary>
		static void n_OnSelected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSelected (index, totalCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='onSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onSelected", "(II)V", "GetOnSelected_IIHandler")]
		public virtual unsafe void OnSelected (int index, int totalCount)
		{
			const string __id = "onSelected.(II)V";
			
			// Two int arguments in Java order, index then totalCount.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (totalCount);
			// Calls the Java onSelected on this view.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setContentView overload that takes a View.
		/// </summary>
		static Delegate cb_setContentView_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime when a managed subclass overrides SetContentView(View).
		/// </summary>
		static Delegate GetSetContentView_Landroid_view_View_Handler ()
		{
			if (cb_setContentView_Landroid_view_View_ == null)
				cb_setContentView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentView_Landroid_view_View_);
			return cb_setContentView_Landroid_view_View_;
		}

		/// <summary>
		/// Java entry point that wraps the View reference without taking ownership and calls the
		/// matching managed overload.
		/// </summary>
		static void n_SetContentView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentView)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View contentView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_contentView, JniHandleOwnership.DoNotTransfer);
			__this.SetContentView (contentView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='setContentView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setContentView", "(Landroid/view/View;)V", "GetSetContentView_Landroid_view_View_Handler")]
		public virtual unsafe void SetContentView (global::Android.Views.View contentView)
		{
			// The three setContentView overloads share one Java name and differ only in this
			// signature string, which selects the View-only one.
			const string __id = "setContentView.(Landroid/view/View;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null view is sent as a Java null; what Java does with it is up to the Java method.
			__args [0] = new JniArgumentValue ((contentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentView).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the overload that takes a View and FrameLayout.LayoutParams.
		/// </summary>
		static Delegate cb_setContentView_Landroid_view_View_Landroid_widget_FrameLayout_LayoutParams_;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime when a managed subclass overrides the two-argument SetContentView.
		/// </summary>
		static Delegate GetSetContentView_Landroid_view_View_Landroid_widget_FrameLayout_LayoutParams_Handler ()
		{
			if (cb_setContentView_Landroid_view_View_Landroid_widget_FrameLayout_LayoutParams_ == null)
				cb_setContentView_Landroid_view_View_Landroid_widget_FrameLayout_LayoutParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetContentView_Landroid_view_View_Landroid_widget_FrameLayout_LayoutParams_);
			return cb_setContentView_Landroid_view_View_Landroid_widget_FrameLayout_LayoutParams_;
		}

		/// <summary>
		/// Java entry point that wraps both references without taking ownership before it forwards
		/// them.
		/// </summary>
		static void n_SetContentView_Landroid_view_View_Landroid_widget_FrameLayout_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentView, IntPtr native_lp)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View contentView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_contentView, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.FrameLayout.LayoutParams lp = global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout.LayoutParams> (native_lp, JniHandleOwnership.DoNotTransfer);
			__this.SetContentView (contentView, lp);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='setContentView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.widget.FrameLayout.LayoutParams']]"
		[Register ("setContentView", "(Landroid/view/View;Landroid/widget/FrameLayout$LayoutParams;)V", "GetSetContentView_Landroid_view_View_Landroid_widget_FrameLayout_LayoutParams_Handler")]
		public virtual unsafe void SetContentView (global::Android.Views.View contentView, global::Android.Widget.FrameLayout.LayoutParams lp)
		{
			// The nested Java class FrameLayout.LayoutParams is written as
			// FrameLayout$LayoutParams inside the signature.
			const string __id = "setContentView.(Landroid/view/View;Landroid/widget/FrameLayout$LayoutParams;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Each reference argument is converted on its own, so either one may be null and is
			// then sent as a Java null.
			__args [0] = new JniArgumentValue ((contentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentView).Handle);
			__args [1] = new JniArgumentValue ((lp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lp).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setContentView overload that takes an int.
		/// </summary>
		static Delegate cb_setContentView_I;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime when a managed subclass overrides SetContentView(int).
		/// </summary>
		static Delegate GetSetContentView_IHandler ()
		{
			if (cb_setContentView_I == null)
				cb_setContentView_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentView_I);
			return cb_setContentView_I;
		}

		/// <summary>
		/// Java entry point that passes the int layoutId on, unchanged.
		/// </summary>
		static void n_SetContentView_I (IntPtr jnienv, IntPtr native__this, int layoutId)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetContentView (layoutId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='CommonPagerTitleView']/method[@name='setContentView' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setContentView", "(I)V", "GetSetContentView_IHandler")]
		public virtual unsafe void SetContentView (int layoutId)
		{
			// The (I)V signature selects the int overload, and the value is sent as a plain JNI
			// int.
			const string __id = "setContentView.(I)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (layoutId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Factory given to EventHelper. It passes the view itself as the sender that every event
		/// handler receives.
		/// </summary>
		private CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor __CreateIOnPagerTitleChangeListenerImplementor ()
		{
			return new CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor (this);
		}
		
		/// <summary>
		/// Weak reference to the one implementor shared by all four events. The accessors use it to
		/// find the listener that is already installed rather than creating a new one for each
		/// event.
		/// </summary>
		WeakReference weak_implementor___SetOnPagerTitleChangeListener;
		
		/// <summary>
		/// Raised when the Java view calls onDeselected on the listener. Adding or removing a
		/// handler changes the shared implementor, not a separate listener.
		/// </summary>
		public event global::System.EventHandler<CommonPagerTitleView.DeselectedEventArgs> Deselected {
			add {
				// If the weak reference holds no live implementor, EventHelper creates one with
				// the factory, stores it and installs it through the listener setter. The handler
				// is then added to its OnDeselectedHandler field.
				global::Java.Interop.EventHelper.AddEventHandler<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor>(
						ref weak_implementor___SetOnPagerTitleChangeListener, __CreateIOnPagerTitleChangeListenerImplementor,
						__v => OnPagerTitleChangeListener = __v,
						__h => __h.OnDeselectedHandler += value);
			}
			remove {
				// Removes the handler. If __IsEmpty then finds all four handler fields empty, the
				// listener property is set to null, which detaches the implementor from the Java
				// view.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor>(
						ref weak_implementor___SetOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor.__IsEmpty,
						__v => OnPagerTitleChangeListener = null,
						__h => __h.OnDeselectedHandler -= value);
			}
		}
		
		/// <summary>
		/// Raised on onEnter. It uses the same shared implementor and the same install and removal
		/// steps as Deselected.
		/// </summary>
		public event global::System.EventHandler<CommonPagerTitleView.EnterEventArgs> Enter {
			add {
				// Creates and installs the implementor only if none is alive, then adds the
				// handler to OnEnterHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor>(
						ref weak_implementor___SetOnPagerTitleChangeListener, __CreateIOnPagerTitleChangeListenerImplementor,
						__v => OnPagerTitleChangeListener = __v,
						__h => __h.OnEnterHandler += value);
			}
			remove {
				// The listener is cleared only once the Enter handlers and those of the other
				// three events are all gone.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor>(
						ref weak_implementor___SetOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor.__IsEmpty,
						__v => OnPagerTitleChangeListener = null,
						__h => __h.OnEnterHandler -= value);
			}
		}
		
		/// <summary>
		/// Raised on onLeave, through the same shared implementor.
		/// </summary>
		public event global::System.EventHandler<CommonPagerTitleView.LeaveEventArgs> Leave {
			add {
				// Creates and installs the implementor only if none is alive, then adds the
				// handler to OnLeaveHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor>(
						ref weak_implementor___SetOnPagerTitleChangeListener, __CreateIOnPagerTitleChangeListenerImplementor,
						__v => OnPagerTitleChangeListener = __v,
						__h => __h.OnLeaveHandler += value);
			}
			remove {
				// Clears the Java listener only when no handler remains on any of the four events.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor>(
						ref weak_implementor___SetOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor.__IsEmpty,
						__v => OnPagerTitleChangeListener = null,
						__h => __h.OnLeaveHandler -= value);
			}
		}
		
		/// <summary>
		/// Raised on onSelected, through the same shared implementor.
		/// </summary>
		public event global::System.EventHandler<CommonPagerTitleView.SelectedEventArgs> SelectedEvent {
			add {
				// Creates and installs the implementor only if none is alive, then adds the
				// handler to OnSelectedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor>(
						ref weak_implementor___SetOnPagerTitleChangeListener, __CreateIOnPagerTitleChangeListenerImplementor,
						__v => OnPagerTitleChangeListener = __v,
						__h => __h.OnSelectedHandler += value);
			}
			remove {
				// Clears the Java listener only when no handler remains on any of the four events.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor>(
						ref weak_implementor___SetOnPagerTitleChangeListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListenerImplementor.__IsEmpty,
						__v => OnPagerTitleChangeListener = null,
						__h => __h.OnSelectedHandler -= value);
			}
		}
	}
}
