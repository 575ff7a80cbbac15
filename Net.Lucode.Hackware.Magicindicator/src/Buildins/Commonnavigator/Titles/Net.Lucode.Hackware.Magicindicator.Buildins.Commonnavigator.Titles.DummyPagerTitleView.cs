/*
 * Wraps a Java view class so managed code can create it, call its four notification methods and
 * override them. Outgoing calls go through _members, which packs the arguments into a stack buffer
 * and invokes the Java method by a key made of its name and signature. Incoming calls from Java
 * arrive at the static n_ callbacks. Each callback finds the managed object for the Java reference
 * and calls the matching virtual method, so an override in a managed subclass runs. Each callback
 * delegate is built by its Get…Handler method on first request and cached in a static field shared
 * by all instances.
 */
using System;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles {
	/// <summary>
	/// <para>a dummy title view, used by indicators for extra implementations</para>
	/// </summary>
	/// <java-name>
	/// net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/DummyPagerTitleView
	/// </java-name>
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/DummyPagerTitleView", DoNotGenerateAcw=true)]
	public class DummyPagerTitleView : global::Android.Views.View, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView {
		// Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='DummyPagerTitleView']"
		internal new static IntPtr class_ref {
			// Hides the base class_ref with this class's own JNI class handle, taken from the peer
			// type that _members resolved from the Java class name.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base runtime the same member cache that every method below uses to resolve and
		/// invoke Java members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType give the base runtime this class's Java class and
		/// managed type, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists: wraps that reference, and transfer decides
		/// whether this wrapper takes ownership of it.
		/// </summary>
		protected DummyPagerTitleView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Built once per type from the Java class name; it caches the class, method and field IDs
		/// looked up by the string keys below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/DummyPagerTitleView", typeof (DummyPagerTitleView));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='DummyPagerTitleView']/constructor[@name='DummyPagerTitleView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DummyPagerTitleView (global::Android.Content.Context? context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object was already created and attached, so a
			// second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context reaches Java as a null reference (IntPtr.Zero) rather than failing in
			// managed code.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// For this exact type the Java object can be constructed here at once; for a managed
			// subclass, named by GetType(), it is only allocated at this point.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The handle is set before FinishCreateInstance so that Java calls made during
			// construction can already find this managed object.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// For a subclass, this step runs the Java constructor on the allocated object.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}
		static Delegate? cb_onDeselected_II;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on OnDeselected, not by direct calls;
		/// later requests reuse the cached delegate.
		/// </summary>
		static Delegate GetOnDeselected_IIHandler ()
		{
			if (cb_onDeselected_II == null)
				cb_onDeselected_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnDeselected_II);
			return cb_onDeselected_II;
		}

		static void n_OnDeselected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			// DoNotTransfer because the JNI caller keeps ownership of native__this; the
			// null-forgiving operator assumes a managed object is found.
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.DummyPagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The virtual call is what lets a managed override receive a call made from Java.
			__this.OnDeselected (index, totalCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='DummyPagerTitleView']/method[@name='onDeselected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onDeselected", "(II)V", "GetOnDeselected_IIHandler")]
		public virtual unsafe void OnDeselected (int index, int totalCount)
		{
			// (II)V means two ints returning void; _members caches the method ID under this key.
			const string __id = "onDeselected.(II)V";

			// The argument buffer lives on the stack and is valid only during this call.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
				// For a managed subclass the runtime calls the Java method non-virtually, so a
				// call to base.OnDeselected from an override reaches Java instead of coming back
				// through n_OnDeselected_II.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onEnter_IIFZ;
#pragma warning disable 0169
		static Delegate GetOnEnter_IIFZHandler ()
		{
			if (cb_onEnter_IIFZ == null)
				cb_onEnter_IIFZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnEnter_IIFZ);
			return cb_onEnter_IIFZ;
		}

		/// <summary>
		/// enterPercent and leftToRight arrive already converted to float and bool and are passed
		/// on unchanged.
		/// </summary>
		static void n_OnEnter_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float enterPercent, bool leftToRight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.DummyPagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnter (index, totalCount, enterPercent, leftToRight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='DummyPagerTitleView']/method[@name='onEnter' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("onEnter", "(IIFZ)V", "GetOnEnter_IIFZHandler")]
		public virtual unsafe void OnEnter (int index, int totalCount, float enterPercent, bool leftToRight)
		{
			// (IIFZ)V reads int, int, float, boolean, returning void.
			const string __id = "onEnter.(IIFZ)V";

			// Slot order must match the signature: OnEnter(2, 5, 0.5f, true) fills slots 0 to 3
			// with 2, 5, 0.5f and true.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
			__args [2] = new global::Java.Interop.JniArgumentValue (enterPercent);
			__args [3] = new global::Java.Interop.JniArgumentValue (leftToRight);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onLeave_IIFZ;
#pragma warning disable 0169
		static Delegate GetOnLeave_IIFZHandler ()
		{
			if (cb_onLeave_IIFZ == null)
				cb_onLeave_IIFZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnLeave_IIFZ);
			return cb_onLeave_IIFZ;
		}

		/// <summary>
		/// Same shape as the OnEnter callback, with the third value named leavePercent.
		/// </summary>
		static void n_OnLeave_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float leavePercent, bool leftToRight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.DummyPagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnLeave (index, totalCount, leavePercent, leftToRight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='DummyPagerTitleView']/method[@name='onLeave' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("onLeave", "(IIFZ)V", "GetOnLeave_IIFZHandler")]
		public virtual unsafe void OnLeave (int index, int totalCount, float leavePercent, bool leftToRight)
		{
			// Shares the (IIFZ)V shape with onEnter, so only the method name in the key differs.
			const string __id = "onLeave.(IIFZ)V";

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
			__args [2] = new global::Java.Interop.JniArgumentValue (leavePercent);
			__args [3] = new global::Java.Interop.JniArgumentValue (leftToRight);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onSelected_II;
#pragma warning disable 0169
		static Delegate GetOnSelected_IIHandler ()
		{
			if (cb_onSelected_II == null)
				cb_onSelected_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelected_II);
			return cb_onSelected_II;
		}

		/// <summary>
		/// Sends a Java onSelected call to the managed OnSelected, so an override there sees it.
		/// </summary>
		static void n_OnSelected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.DummyPagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelected (index, totalCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='DummyPagerTitleView']/method[@name='onSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onSelected", "(II)V", "GetOnSelected_IIHandler")]
		public virtual unsafe void OnSelected (int index, int totalCount)
		{
			const string __id = "onSelected.(II)V";

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
				// Same dispatch rule as OnDeselected: an override's base call reaches Java without
				// recursion.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
