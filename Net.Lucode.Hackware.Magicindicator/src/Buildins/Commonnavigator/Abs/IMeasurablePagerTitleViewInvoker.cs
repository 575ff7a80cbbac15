/*
 * Wraps a Java object implementing the measurable pager title view interface so managed code can
 * call it. The constructor first checks that the handle is an instance of the interface, then
 * keeps a global reference to the object's runtime class, which every method lookup uses. Each
 * property or method resolves its Java method ID on first use, caches it in a per-instance field,
 * and calls through JNI with arguments packed in signature order. The static n_ methods work the
 * other way, turning Java calls into calls on a managed implementation through delegates built
 * once by the handler methods. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs {
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/interface[@name='IMeasurablePagerTitleView']"
	[Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IMeasurablePagerTitleView", DoNotGenerateAcw=true)]
	internal class IMeasurablePagerTitleViewInvoker : global::Java.Lang.Object, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. This instance owns it from
		/// construction until Dispose, and it is zero once released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Finds or creates the managed wrapper for a handle; transfer decides whether the given
		/// JNI reference is taken over.
		/// </summary>
		public static new global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. A Java object that
		/// does not implement the interface is rejected with an InvalidCastException naming its
		/// actual class, and no wrapper is built on it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.lucode.hackware.magicindicator.buildins.commonnavigator.abs.IMeasurablePagerTitleView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check stops a second Dispose from deleting the global reference twice, and
			// clearing the field marks it released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMeasurablePagerTitleViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// stays valid after the constructor returns; the local reference is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IMeasurablePagerTitleView", typeof (IMeasurablePagerTitleViewInvoker));

		/// <summary>
		/// Class of the interface itself, unlike class_ref, which is the wrapped object's concrete
		/// class; only Validate reads it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Method ID cached per instance because it is resolved against this instance's class_ref;
		/// zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getContentBottom;
		static Delegate? cb_getContentBottom;
#pragma warning disable 0169
		static Delegate GetGetContentBottomHandler ()
		{
			if (cb_getContentBottom == null)
				cb_getContentBottom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentBottom);
			return cb_getContentBottom;
		}

		/// <summary>
		/// Runs when Java calls getContentBottom on a managed implementation. The peer is found as
		/// the interface type without taking over the JNI reference, and its ContentBottom is
		/// returned.
		/// </summary>
		static int n_GetContentBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentBottom;
		}
#pragma warning restore 0169

		public unsafe int ContentBottom {
			get {
				if (id_getContentBottom == IntPtr.Zero)
					id_getContentBottom = JNIEnv.GetMethodID (class_ref, "getContentBottom", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getContentBottom);
			}
		}

		IntPtr id_getContentLeft;
		static Delegate? cb_getContentLeft;
#pragma warning disable 0169
		static Delegate GetGetContentLeftHandler ()
		{
			if (cb_getContentLeft == null)
				cb_getContentLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentLeft);
			return cb_getContentLeft;
		}

		static int n_GetContentLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentLeft;
		}
#pragma warning restore 0169

		public unsafe int ContentLeft {
			get {
				// Uses the same lookup-then-call pattern as ContentBottom, for getContentLeft.
				if (id_getContentLeft == IntPtr.Zero)
					id_getContentLeft = JNIEnv.GetMethodID (class_ref, "getContentLeft", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getContentLeft);
			}
		}

		IntPtr id_getContentRight;
		static Delegate? cb_getContentRight;
#pragma warning disable 0169
		static Delegate GetGetContentRightHandler ()
		{
			if (cb_getContentRight == null)
				cb_getContentRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentRight);
			return cb_getContentRight;
		}

		static int n_GetContentRight (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentRight;
		}
#pragma warning restore 0169

		public unsafe int ContentRight {
			get {
				// Uses the same lookup-then-call pattern, for getContentRight.
				if (id_getContentRight == IntPtr.Zero)
					id_getContentRight = JNIEnv.GetMethodID (class_ref, "getContentRight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getContentRight);
			}
		}

		IntPtr id_getContentTop;
		static Delegate? cb_getContentTop;
#pragma warning disable 0169
		static Delegate GetGetContentTopHandler ()
		{
			if (cb_getContentTop == null)
				cb_getContentTop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentTop);
			return cb_getContentTop;
		}

		static int n_GetContentTop (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentTop;
		}
#pragma warning restore 0169

		public unsafe int ContentTop {
			get {
				// Uses the same lookup-then-call pattern, for getContentTop.
				if (id_getContentTop == IntPtr.Zero)
					id_getContentTop = JNIEnv.GetMethodID (class_ref, "getContentTop", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getContentTop);
			}
		}

		IntPtr id_onDeselected_II;
		public unsafe void OnDeselected (int p0, int p1)
		{
			// Signature (II)V means two ints and no result, so p0 and p1 fill a two-slot JValue
			// array in that order.
			if (id_onDeselected_II == IntPtr.Zero)
				id_onDeselected_II = JNIEnv.GetMethodID (class_ref, "onDeselected", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onDeselected_II, __args);
		}

		static Delegate? cb_onDeselected_II;
#pragma warning disable 0169
		static Delegate GetOnDeselected_IIHandler ()
		{
			if (cb_onDeselected_II == null)
				cb_onDeselected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnDeselected_II);
			return cb_onDeselected_II;
		}

		static void n_OnDeselected_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeselected (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onEnter_IIFZ;
		public unsafe void OnEnter (int p0, int p1, float p2, bool p3)
		{
			// Signature (IIFZ)V means int, int, float, boolean, returning void, so p0 to p3 fill
			// the four JValue slots in exactly that order; any other order would mismatch the Java
			// parameters.
			if (id_onEnter_IIFZ == IntPtr.Zero)
				id_onEnter_IIFZ = JNIEnv.GetMethodID (class_ref, "onEnter", "(IIFZ)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_onEnter_IIFZ, __args);
		}

		static Delegate? cb_onEnter_IIFZ;
#pragma warning disable 0169
		static Delegate GetOnEnter_IIFZHandler ()
		{
			if (cb_onEnter_IIFZ == null)
				cb_onEnter_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnEnter_IIFZ);
			return cb_onEnter_IIFZ;
		}

		/// <summary>
		/// Forwards all four Java arguments unchanged to the managed OnEnter.
		/// </summary>
		static void n_OnEnter_IIFZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2, bool p3)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnter (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onLeave_IIFZ;
		public unsafe void OnLeave (int p0, int p1, float p2, bool p3)
		{
			// Uses the same lookup and four-slot packing as OnEnter, resolving onLeave instead.
			if (id_onLeave_IIFZ == IntPtr.Zero)
				id_onLeave_IIFZ = JNIEnv.GetMethodID (class_ref, "onLeave", "(IIFZ)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_onLeave_IIFZ, __args);
		}

		static Delegate? cb_onLeave_IIFZ;
#pragma warning disable 0169
		static Delegate GetOnLeave_IIFZHandler ()
		{
			if (cb_onLeave_IIFZ == null)
				cb_onLeave_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnLeave_IIFZ);
			return cb_onLeave_IIFZ;
		}

		static void n_OnLeave_IIFZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2, bool p3)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLeave (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onSelected_II;
		public unsafe void OnSelected (int p0, int p1)
		{
			// Works like OnDeselected but resolves onSelected, with the same (II)V signature.
			if (id_onSelected_II == IntPtr.Zero)
				id_onSelected_II = JNIEnv.GetMethodID (class_ref, "onSelected", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onSelected_II, __args);
		}

		static Delegate? cb_onSelected_II;
#pragma warning disable 0169
		static Delegate GetOnSelected_IIHandler ()
		{
			if (cb_onSelected_II == null)
				cb_onSelected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelected_II);
			return cb_onSelected_II;
		}

		/// <summary>
		/// Java-to-managed entry for onSelected, passing both ints through unchanged.
		/// </summary>
		static void n_OnSelected_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelected (p0, p1);
		}
#pragma warning restore 0169

	}
}
