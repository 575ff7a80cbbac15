/*
 * Exposes a Java adapter class to managed code in both directions. Managed calls reach Java
 * through the shared _members table, which finds each Java method by name and JNI signature. Java
 * calls into a managed subclass arrive at the static n_ methods, whose delegates come from the
 * handler methods named in each Register attribute. Count, GetIndicator and GetTitleView are
 * abstract, so a managed subclass must supply them. GetTitleWeight is virtual and calls the Java
 * method, while the notify and observer methods call the Java implementation directly. An instance
 * needs a Java peer handle before any member call, and the public constructor creates one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']"
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/abs/CommonNavigatorAdapter", DoNotGenerateAcw=true)]
	public abstract class CommonNavigatorAdapter : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/method[@name='getCount' and count(parameter)=0]"
		public abstract int Count {
			// The Register attribute ties this getter to Java getCount with signature ()I (no
			// arguments, int result). It also names GetGetCountHandler as the source of the
			// delegate Java uses to reach a managed override.
			[Register ("getCount", "()I", "GetGetCountHandler")] get;
		}

		/// <summary>
		/// Handle of the Java class object, read from the static _members table, so every instance
		/// gets the same value.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the runtime the Java class and managed type
		/// this binding declares; the invoker subclass overrides ThresholdType with its own type.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle without running any Java constructor; transfer says
		/// whether this wrapper takes over the JNI reference.
		/// </summary>
		protected CommonNavigatorAdapter (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/constructor[@name='CommonNavigatorAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CommonNavigatorAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			// A nonzero Handle here means this object already has a Java peer, so no second Java
			// object is created for it.
			if (Handle != IntPtr.Zero)
				return;
			// Creation is split into steps: StartCreateInstance allocates the Java object for the
			// runtime type, SetHandle takes ownership of the returned local reference, and
			// FinishCreateInstance runs the Java constructor. The handle is set between the two
			// calls, so the wrapper already owns its peer when the constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java-to-managed getCount calls, built on first request by
		/// GetGetCountHandler and reused afterward.
		/// </summary>
		static Delegate? cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null) {
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			}
			return cb_getCount;
		}

		/// <summary>
		/// Runs when Java calls getCount on an object whose managed peer is a subclass. It finds
		/// that peer from the JNI reference with DoNotTransfer, because the reference belongs to
		/// the caller, and returns the managed Count.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.CommonNavigatorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/method[@name='getIndicator' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getIndicator", "(Landroid/content/Context;)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerIndicator;", "GetGetIndicator_Landroid_content_Context_Handler")]
		public abstract global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerIndicator? GetIndicator (global::Android.Content.Context p0);

		/// <summary>
		/// Cached callback delegate for getIndicator, created on first request and reused.
		/// </summary>
		static Delegate? cb_getIndicator_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetIndicator_Landroid_content_Context_Handler ()
		{
			if (cb_getIndicator_Landroid_content_Context_ == null) {
				cb_getIndicator_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetIndicator_Landroid_content_Context_);
			}
			return cb_getIndicator_Landroid_content_Context_;
		}

		/// <summary>
		/// Java passes the context as a raw reference, which is wrapped without taking ownership.
		/// The managed result is turned into a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetIndicator_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.CommonNavigatorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetIndicator (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/method[@name='getTitleView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getTitleView", "(Landroid/content/Context;I)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerTitleView;", "GetGetTitleView_Landroid_content_Context_IHandler")]
		public abstract global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView? GetTitleView (global::Android.Content.Context p0, int p1);

		static Delegate? cb_getTitleView_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetTitleView_Landroid_content_Context_IHandler ()
		{
			if (cb_getTitleView_Landroid_content_Context_I == null) {
				cb_getTitleView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetTitleView_Landroid_content_Context_I);
			}
			return cb_getTitleView_Landroid_content_Context_I;
		}

		/// <summary>
		/// Follows the same path as the indicator callback, with the int index passed through
		/// unchanged.
		/// </summary>
		static IntPtr n_GetTitleView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.CommonNavigatorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetTitleView (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/method[@name='getTitleWeight' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getTitleWeight", "(Landroid/content/Context;I)F", "GetGetTitleWeight_Landroid_content_Context_IHandler")]
		public virtual unsafe float GetTitleWeight (global::Android.Content.Context? context, int index)
		{
			const string __id = "getTitleWeight.(Landroid/content/Context;I)F";
			// Arguments are packed in signature order, context then index, and a null context goes
			// to Java as a zero handle.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (index);
			// Calls the Java getTitleWeight through the _members table and returns its float
			// result.
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
		}

		static Delegate? cb_getTitleWeight_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetTitleWeight_Landroid_content_Context_IHandler ()
		{
			if (cb_getTitleWeight_Landroid_content_Context_I == null) {
				cb_getTitleWeight_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_F) n_GetTitleWeight_Landroid_content_Context_I);
			}
			return cb_getTitleWeight_Landroid_content_Context_I;
		}

		/// <summary>
		/// Here the context is not asserted non-null, unlike the other callbacks, because
		/// GetTitleWeight accepts a null context.
		/// </summary>
		static float n_GetTitleWeight_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int index)
		{
			var __this = GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.CommonNavigatorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return __this.GetTitleWeight (context, index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/method[@name='notifyDataSetChanged' and count(parameter)=0]"
		[Register ("notifyDataSetChanged", "()V", "")]
		public unsafe void NotifyDataSetChanged ()
		{
			const string __id = "notifyDataSetChanged.()V";
			// This is a nonvirtual call, so the Java class's own notifyDataSetChanged runs. The
			// empty connector in Register gives Java no managed handler to call for it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/method[@name='notifyDataSetInvalidated' and count(parameter)=0]"
		[Register ("notifyDataSetInvalidated", "()V", "")]
		public unsafe void NotifyDataSetInvalidated ()
		{
			const string __id = "notifyDataSetInvalidated.()V";
			// Uses the same nonvirtual, no-argument call as NotifyDataSetChanged.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/method[@name='registerDataSetObserver' and count(parameter)=1 and parameter[1][@type='android.database.DataSetObserver']]"
		[Register ("registerDataSetObserver", "(Landroid/database/DataSetObserver;)V", "")]
		public unsafe void RegisterDataSetObserver (global::Android.Database.DataSetObserver? observer)
		{
			const string __id = "registerDataSetObserver.(Landroid/database/DataSetObserver;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null observer is passed to Java as a zero handle; how it is handled is up to the
			// Java method.
			__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/method[@name='unregisterDataSetObserver' and count(parameter)=1 and parameter[1][@type='android.database.DataSetObserver']]"
		[Register ("unregisterDataSetObserver", "(Landroid/database/DataSetObserver;)V", "")]
		public unsafe void UnregisterDataSetObserver (global::Android.Database.DataSetObserver? observer)
		{
			const string __id = "unregisterDataSetObserver.(Landroid/database/DataSetObserver;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Uses the same single-argument packing as RegisterDataSetObserver, calling
			// unregisterDataSetObserver instead.
			__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Binding table naming the Java class and this managed type. Every Java call above and
		/// class_ref go through it, and being static, it is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/abs/CommonNavigatorAdapter", typeof (CommonNavigatorAdapter));
	}
}
