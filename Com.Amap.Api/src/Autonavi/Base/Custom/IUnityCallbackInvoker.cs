/*
 * Lets managed code call a Java object that implements IUnityCallback, and supplies static
 * callbacks that forward calls from Java to a managed IUnityCallback. Each instance holds a global
 * reference to its Java object's runtime class, created in the constructor and freed in Dispose.
 * Method IDs are looked up against that class on first use and then cached per instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Base.Custom {
	[global::Android.Runtime.Register ("com/autonavi/base/custom/IUnityCallback", DoNotGenerateAcw=true)]
	internal class IUnityCallbackInvoker : global::Java.Lang.Object, global::Com.Autonavi.Base.Custom.IUnityCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/base/custom/IUnityCallback", typeof (IUnityCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the object's own runtime class held in class_ref, not the interface class
			// from _members.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Autonavi.Base.Custom.IUnityCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Base.Custom.IUnityCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that does not refer to an IUnityCallback is rejected before the base
			// constructor stores it.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.autonavi.base.custom.IUnityCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting class_ref to zero after the delete makes a second Dispose skip it.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		public IUnityCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is valid only for the current JNI
			// call, so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_UnityRenderEvent_I;
		static Delegate GetUnityRenderEvent_IHandler ()
		{
			// The delegate is built on the first request and reused for later ones.
			if (cb_UnityRenderEvent_I == null)
				cb_UnityRenderEvent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UnityRenderEvent_I);
			return cb_UnityRenderEvent_I;
		}

		static void n_UnityRenderEvent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame;
			// GetObject returns the managed peer for it.
			global::Com.Autonavi.Base.Custom.IUnityCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Base.Custom.IUnityCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnityRenderEvent (p0);
		}

		static Delegate? cb_UnitySetGraphicsDevice_I;
		static Delegate GetUnitySetGraphicsDevice_IHandler ()
		{
			if (cb_UnitySetGraphicsDevice_I == null)
				cb_UnitySetGraphicsDevice_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UnitySetGraphicsDevice_I);
			return cb_UnitySetGraphicsDevice_I;
		}

		static void n_UnitySetGraphicsDevice_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Autonavi.Base.Custom.IUnityCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Base.Custom.IUnityCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnitySetGraphicsDevice (p0);
		}

		IntPtr id_UnityRenderEvent_I;
		public unsafe void UnityRenderEvent (int p0)
		{
			// The method ID is resolved on the first call and reused after that. It comes from
			// class_ref, so it matches this object's actual class.
			if (id_UnityRenderEvent_I == IntPtr.Zero)
				id_UnityRenderEvent_I = JNIEnv.GetMethodID (class_ref, "UnityRenderEvent", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_UnityRenderEvent_I, __args);
		}

		IntPtr id_UnitySetGraphicsDevice_I;
		public unsafe void UnitySetGraphicsDevice (int p0)
		{
			if (id_UnitySetGraphicsDevice_I == IntPtr.Zero)
				id_UnitySetGraphicsDevice_I = JNIEnv.GetMethodID (class_ref, "UnitySetGraphicsDevice", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_UnitySetGraphicsDevice_I, __args);
		}

	}
}
