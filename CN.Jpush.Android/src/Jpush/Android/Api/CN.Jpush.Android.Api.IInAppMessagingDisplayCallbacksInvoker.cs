/*
 * Wraps Java objects that implement four Java interfaces so managed code can hold them as the
 * matching C# interfaces. Each wrapper checks in its constructor that the handle is an instance of
 * its registered Java type, then keeps a global reference to the object's runtime class and frees
 * it on Dispose. Three wrappers only validate and hold that reference, while the callbacks wrapper
 * also forwards five calls. Outbound, each call looks up its JNI method ID once per instance
 * against the class reference and invokes it on the wrapped handle. Inbound, static n_ methods
 * take a JNI environment and an object handle, find the managed object for that handle and call
 * the same-named interface method, using delegates that are created lazily and cached in static
 * fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.Android.Api {

	/// <summary>
	/// Wraps a Java object of the nested dismiss-type interface. The class has no interface members
	/// of its own, so it only validates the handle and manages the class reference.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jpush/android/api/InAppMessagingDisplayCallbacks$InAppMessagingDismissType", DoNotGenerateAcw=true)]
	internal class IInAppMessagingDisplayCallbacksInAppMessagingDismissTypeInvoker : global::Java.Lang.Object, IInAppMessagingDisplayCallbacksInAppMessagingDismissType {
		/// <summary>
		/// Binds the JNI type name to this wrapper; the shared Java type handle used by Validate
		/// and the peer type reported as ThresholdType both come from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/jpush/android/api/InAppMessagingDisplayCallbacks$InAppMessagingDismissType", typeof (IInAppMessagingDisplayCallbacksInAppMessagingDismissTypeInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, which can be the
		/// implementing class rather than the interface; set once in the constructor and zeroed in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the instance's own class reference to the base object, not the interface type
		/// held in _members.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Handle of the interface type itself, used only for the instance-of check in Validate.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Resolves an existing or new managed peer for the handle, with the ownership rule given
		/// by the caller.
		/// </summary>
		public static IInAppMessagingDisplayCallbacksInAppMessagingDismissType? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInAppMessagingDisplayCallbacksInAppMessagingDismissType> (handle, transfer);
		}

		/// <summary>
		/// Because it runs inside the base(...) call, a handle of the wrong Java type throws
		/// InvalidCastException before the base object takes it; the message carries the handle's
		/// actual Java class name.
		/// </summary>
		private static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.jpush.android.api.InAppMessagingDisplayCallbacks.InAppMessagingDismissType"));
			}
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal, and zeroing it lets a repeated
		/// Dispose skip the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame, so
		/// it is promoted to a global reference for class_ref and the local one is freed right
		/// away.
		/// </summary>
		public IInAppMessagingDisplayCallbacksInAppMessagingDismissTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	/// <summary>
	/// Same pattern as the dismiss-type wrapper, for the nested error-reason interface: validation,
	/// class reference and disposal only.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jpush/android/api/InAppMessagingDisplayCallbacks$InAppMessagingErrorReason", DoNotGenerateAcw=true)]
	internal class IInAppMessagingDisplayCallbacksInAppMessagingErrorReasonInvoker : global::Java.Lang.Object, IInAppMessagingDisplayCallbacksInAppMessagingErrorReason {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/jpush/android/api/InAppMessagingDisplayCallbacks$InAppMessagingErrorReason", typeof (IInAppMessagingDisplayCallbacksInAppMessagingErrorReasonInvoker));

		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static IInAppMessagingDisplayCallbacksInAppMessagingErrorReason? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInAppMessagingDisplayCallbacksInAppMessagingErrorReason> (handle, transfer);
		}

		private static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.jpush.android.api.InAppMessagingDisplayCallbacks.InAppMessagingErrorReason"));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppMessagingDisplayCallbacksInAppMessagingErrorReasonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	/// <summary>
	/// Same pattern again, for the nested InAppMessingType interface, with the type name used
	/// exactly as registered.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jpush/android/api/InAppMessagingDisplayCallbacks$InAppMessingType", DoNotGenerateAcw=true)]
	internal class IInAppMessagingDisplayCallbacksInAppMessingTypeInvoker : global::Java.Lang.Object, IInAppMessagingDisplayCallbacksInAppMessingType {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/jpush/android/api/InAppMessagingDisplayCallbacks$InAppMessingType", typeof (IInAppMessagingDisplayCallbacksInAppMessingTypeInvoker));

		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static IInAppMessagingDisplayCallbacksInAppMessingType? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInAppMessagingDisplayCallbacksInAppMessingType> (handle, transfer);
		}

		private static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.jpush.android.api.InAppMessagingDisplayCallbacks.InAppMessingType"));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppMessagingDisplayCallbacksInAppMessingTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	/// <summary>
	/// Wrapper for the callbacks interface itself. Each of its five methods pairs an outbound JNI
	/// call with an inbound n_ entry point and a lazily built delegate.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jpush/android/api/InAppMessagingDisplayCallbacks", DoNotGenerateAcw=true)]
	internal class IInAppMessagingDisplayCallbacksInvoker : global::Java.Lang.Object, IInAppMessagingDisplayCallbacks {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/jpush/android/api/InAppMessagingDisplayCallbacks", typeof (IInAppMessagingDisplayCallbacksInvoker));

		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static IInAppMessagingDisplayCallbacks? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInAppMessagingDisplayCallbacks> (handle, transfer);
		}

		private static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.jpush.android.api.InAppMessagingDisplayCallbacks"));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppMessagingDisplayCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the inbound displayErrorEncountered entry. It is built on first
		/// request and then returned on every later request, so one delegate instance is shared
		/// across all wrappers.
		/// </summary>
		static Delegate? cb_displayErrorEncountered_I;
		static Delegate GetDisplayErrorEncountered_IHandler ()
		{
			if (cb_displayErrorEncountered_I == null)
				cb_displayErrorEncountered_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32>) n_DisplayErrorEncountered_I);
			return cb_displayErrorEncountered_I;
		}

		/// <summary>
		/// Entry point with the JNI calling shape (environment, object, int). DoNotTransfer leaves
		/// ownership of native__this with the caller, and the result is asserted non-null before
		/// the call is forwarded.
		/// </summary>
		static void n_DisplayErrorEncountered_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppMessagingDisplayCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisplayErrorEncountered (p0);
		}

		/// <summary>
		/// Per-instance method ID. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_displayErrorEncountered_I;
		public unsafe void DisplayErrorEncountered (int p0)
		{
			// The lookup goes through class_ref, so it must happen after the constructor has set
			// it. The descriptor "(I)V" means one int argument and no return value.
			if (id_displayErrorEncountered_I == IntPtr.Zero)
				id_displayErrorEncountered_I = JNIEnv.GetMethodID (class_ref, "displayErrorEncountered", "(I)V");
			// One stack slot holds the single int argument. The buffer lives only for this call,
			// which is long enough for a synchronous JNI invocation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_displayErrorEncountered_I, __args);
		}

		/// <summary>
		/// Cached delegate for messageClicked, created on first request like the others.
		/// </summary>
		static Delegate? cb_messageClicked;
		static Delegate GetMessageClickedHandler ()
		{
			if (cb_messageClicked == null)
				cb_messageClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MessageClicked);
			return cb_messageClicked;
		}

		/// <summary>
		/// This entry point has no extra argument, so it only resolves the managed object and calls
		/// MessageClicked.
		/// </summary>
		static void n_MessageClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppMessagingDisplayCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MessageClicked ();
		}

		IntPtr id_messageClicked;
		public unsafe void MessageClicked ()
		{
			// "()V" takes no arguments, so CallVoidMethod is called without a JValue buffer.
			if (id_messageClicked == IntPtr.Zero)
				id_messageClicked = JNIEnv.GetMethodID (class_ref, "messageClicked", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_messageClicked);
		}

		/// <summary>
		/// Cached delegate for messageDismissed, which has the same (environment, object, int)
		/// shape as displayErrorEncountered.
		/// </summary>
		static Delegate? cb_messageDismissed_I;
		static Delegate GetMessageDismissed_IHandler ()
		{
			if (cb_messageDismissed_I == null)
				cb_messageDismissed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32>) n_MessageDismissed_I);
			return cb_messageDismissed_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed MessageDismissed.
		/// </summary>
		static void n_MessageDismissed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppMessagingDisplayCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MessageDismissed (p0);
		}

		IntPtr id_messageDismissed_I;
		public unsafe void MessageDismissed (int p0)
		{
			// Looked up once per instance with descriptor "(I)V". Later calls reuse the stored ID.
			if (id_messageDismissed_I == IntPtr.Zero)
				id_messageDismissed_I = JNIEnv.GetMethodID (class_ref, "messageDismissed", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_messageDismissed_I, __args);
		}

		/// <summary>
		/// Cached delegate for onMessageKeyEvent, built the same way as the other handlers.
		/// </summary>
		static Delegate? cb_onMessageKeyEvent_I;
		static Delegate GetOnMessageKeyEvent_IHandler ()
		{
			if (cb_onMessageKeyEvent_I == null)
				cb_onMessageKeyEvent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32>) n_OnMessageKeyEvent_I);
			return cb_onMessageKeyEvent_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed OnMessageKeyEvent.
		/// </summary>
		static void n_OnMessageKeyEvent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppMessagingDisplayCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMessageKeyEvent (p0);
		}

		IntPtr id_onMessageKeyEvent_I;
		public unsafe void OnMessageKeyEvent (int p0)
		{
			// The descriptor "(I)V" must match the Java method exactly, or GetMethodID finds
			// nothing.
			if (id_onMessageKeyEvent_I == IntPtr.Zero)
				id_onMessageKeyEvent_I = JNIEnv.GetMethodID (class_ref, "onMessageKeyEvent", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMessageKeyEvent_I, __args);
		}

		/// <summary>
		/// This is the only handler built as a Func, because the entry point returns a bool back to
		/// the Java caller.
		/// </summary>
		static Delegate? cb_onReceiveInAppMessage_I;
		static Delegate GetOnReceiveInAppMessage_IHandler ()
		{
			if (cb_onReceiveInAppMessage_I == null)
				cb_onReceiveInAppMessage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32, bool>) n_OnReceiveInAppMessage_I);
			return cb_onReceiveInAppMessage_I;
		}

		/// <summary>
		/// Returns the managed implementation's bool result to the Java caller.
		/// </summary>
		static bool n_OnReceiveInAppMessage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppMessagingDisplayCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnReceiveInAppMessage (p0);
		}

		IntPtr id_onReceiveInAppMessage_I;
		public unsafe bool OnReceiveInAppMessage (int p0)
		{
			// The descriptor "(I)Z" means one int argument and a boolean result, which is why
			// CallBooleanMethod is used below instead of CallVoidMethod.
			if (id_onReceiveInAppMessage_I == IntPtr.Zero)
				id_onReceiveInAppMessage_I = JNIEnv.GetMethodID (class_ref, "onReceiveInAppMessage", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java boolean result of the call is returned as a C# bool.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveInAppMessage_I, __args);
		}

	}
}
