/*
 * Lets C# call a Java object that implements the finder interface, and lets Java call C#
 * implementations of it. Outgoing calls look up each method id once per invoker, against a global
 * reference to the object's own class, then invoke through JNI. Incoming calls reach the static n_
 * methods through delegates that the handler getters create on first request. Those methods find
 * the managed object and forward to it.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Qmuiteam.Qmui.Arch.First {
	[Register ("com/qmuiteam/qmui/arch/first/FirstFragmentFinder", DoNotGenerateAcw=true)]
	internal class IFirstFragmentFinderInvoker : global::Java.Lang.Object, IFirstFragmentFinder {
		/// <summary>
		/// Names the Java interface; java_class_ref taken from it is used only to check handles in
		/// Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/qmuiteam/qmui/arch/first/FirstFragmentFinder", typeof (IFirstFragmentFinderInvoker));

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Class of the wrapped object itself rather than the interface, so method ids resolve on
		/// the real type. It is held as a global reference so it stays valid after the constructor
		/// returns.
		/// </summary>
		IntPtr class_ref;

		public static IFirstFragmentFinder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFirstFragmentFinder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java interface before the base
			// constructor takes it, naming both types in the exception.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.qmuiteam.qmui.arch.first.FirstFragmentFinder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes it, so a second Dispose does not
			// delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFirstFragmentFinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is promoted to global and then freed,
			// leaving only the global one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getFragmentClassById_I;
#pragma warning disable 0169
		static Delegate GetGetFragmentClassById_IHandler ()
		{
			// The delegate is created on the first request and reused after that.
			if (cb_getFragmentClassById_I == null)
				cb_getFragmentClassById_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetFragmentClassById_I);
			return cb_getFragmentClassById_I;
		}

		static IntPtr n_GetFragmentClassById_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer: the reference Java passed in stays owned by Java.
			global::Com.Qmuiteam.Qmui.Arch.First.IFirstFragmentFinder __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.First.IFirstFragmentFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the resulting class for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.GetFragmentClassById (p0));
		}
#pragma warning restore 0169

		IntPtr id_getFragmentClassById_I;
		public unsafe global::Java.Lang.Class GetFragmentClassById (int p0)
		{
			// Method id is looked up against class_ref on the first call and cached in this
			// instance.
			if (id_getFragmentClassById_I == IntPtr.Zero)
				id_getFragmentClassById_I = JNIEnv.GetMethodID (class_ref, "getFragmentClassById", "(I)Ljava/lang/Class;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			var __rm = JNIEnv.CallObjectMethod  (Handle, id_getFragmentClassById_I, __args);
			// TransferLocalRef: the returned wrapper takes ownership of the local reference from
			// the call.
			return global::Java.Lang.Object.GetObject<Java.Lang.Class> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getIdByFragmentClass_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetIdByFragmentClass_Ljava_lang_Class_Handler ()
		{
			if (cb_getIdByFragmentClass_Ljava_lang_Class_ == null)
				cb_getIdByFragmentClass_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetIdByFragmentClass_Ljava_lang_Class_);
			return cb_getIdByFragmentClass_Ljava_lang_Class_;
		}

		static int n_GetIdByFragmentClass_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Qmuiteam.Qmui.Arch.First.IFirstFragmentFinder __this = global::Java.Lang.Object.GetObject<global::Com.Qmuiteam.Qmui.Arch.First.IFirstFragmentFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetIdByFragmentClass (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getIdByFragmentClass_Ljava_lang_Class_;
		public unsafe int GetIdByFragmentClass (global::Java.Lang.Class p0)
		{
			if (id_getIdByFragmentClass_Ljava_lang_Class_ == IntPtr.Zero)
				id_getIdByFragmentClass_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getIdByFragmentClass", "(Ljava/lang/Class;)I");
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = JNIEnv.CallIntMethod  (Handle, id_getIdByFragmentClass_Ljava_lang_Class_, __args);
			return __rm;
		}

	}

}
