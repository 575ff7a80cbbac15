/*
 * Binds three static Java methods on com.qmuiteam.qmui.arch.Utils so managed code can call them.
 * Each wrapper looks up its static method ID on the first call, using the class handle from
 * _members, and caches it in a static field. Later calls skip the lookup and invoke the method
 * directly through JNI. Any argument is packed into a stack-allocated JValue array whose size
 * matches the method signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Qmuiteam.Qmui.Arch {
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/Utils", DoNotGenerateAcw=true)]
	public class Utils : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/qmuiteam/qmui/arch/Utils", typeof (Utils));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer states whether this wrapper
		/// takes ownership of that handle.
		/// </summary>
		protected Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Zero means the ID has not been looked up yet; once set, it is shared by every call.
		/// </summary>
		static IntPtr id_assertInMainThread;
		[Register ("assertInMainThread", "()V", "")]
		public static unsafe void AssertInMainThread ()
		{
			if (id_assertInMainThread == IntPtr.Zero)
				id_assertInMainThread = JNIEnv.GetStaticMethodID (class_ref, "assertInMainThread", "()V");
			try {
				// The signature ()V takes no arguments, so no JValue array is built.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_assertInMainThread);
			} finally {
			}
		}

		static IntPtr id_convertActivityFromTranslucent_Landroid_app_Activity_;
		[Register ("convertActivityFromTranslucent", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ConvertActivityFromTranslucent (global::Android.App.Activity activity)
		{
			if (id_convertActivityFromTranslucent_Landroid_app_Activity_ == IntPtr.Zero)
				id_convertActivityFromTranslucent_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "convertActivityFromTranslucent", "(Landroid/app/Activity;)V");
			try {
				// A one-element array matches the signature (Landroid/app/Activity;)V, and JValue
				// passes the activity's Java handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (activity);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_convertActivityFromTranslucent_Landroid_app_Activity_, __args);
			} finally {
			}
		}

		static IntPtr id_convertActivityToTranslucent_Landroid_app_Activity_;
		[Register ("convertActivityToTranslucent", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ConvertActivityToTranslucent (global::Android.App.Activity activity)
		{
			// The ID is cached on the first call, the same way as for
			// ConvertActivityFromTranslucent, but in its own field, since each Java method has a
			// separate ID.
			if (id_convertActivityToTranslucent_Landroid_app_Activity_ == IntPtr.Zero)
				id_convertActivityToTranslucent_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "convertActivityToTranslucent", "(Landroid/app/Activity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (activity);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_convertActivityToTranslucent_Landroid_app_Activity_, __args);
			} finally {
			}
		}

	}
}
