/*
 * Binds the Java DefaultLatestVisitStorage class to a managed peer that implements
 * IQMUILatestVisitStorage, so managed code can create it, read the stored record IDs, clear
 * storage, copy stored arguments into an Intent or Bundle, and save new records. Outbound, each
 * member looks up its JNI method ID once into a static field and then calls the Java method on
 * this object's handle. Inbound, each Get…Handler builds and caches a delegate whose n_ method
 * finds the managed peer for the Java object and calls the matching virtual member. The static
 * peer members, method IDs and delegates are shared by all instances, and a peer must hold a
 * handle before any member is called.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Com.Qmuiteam.Qmui.Arch.Record {
	/// <summary>
	/// Peer for the default Java storage; the virtual members below are registered with handlers so
	/// a managed subclass can override them and still be called from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/qmuiteam/qmui/arch/record/DefaultLatestVisitStorage", DoNotGenerateAcw=true)]
	public class DefaultLatestVisitStorage : global::Java.Lang.Object, global::Com.Qmuiteam.Qmui.Arch.Record.IQMUILatestVisitStorage {

		/// <summary>
		/// One descriptor per class, shared by every instance; the class reference, peer type and
		/// constructor helpers below all come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/qmuiteam/qmui/arch/record/DefaultLatestVisitStorage", typeof (DefaultLatestVisitStorage));

		/// <summary>
		/// Method IDs below are resolved against this class, so one static ID per method serves all
		/// instances.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class used for nonvirtual calls, so a subclass calling a base member reaches this
		/// Java class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Each member compares GetType() with this type; equal means the object is exactly this
		/// binding, so an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java instance already exists and only needs a managed
		/// wrapper.
		/// </summary>
		protected DefaultLatestVisitStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object from the given context and binds it to this peer.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DefaultLatestVisitStorage (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature; it must match the Register attribute above or the Java
			// constructor lookup fails.
			const string __id = "(Landroid/content/Context;)V";

			// A handle is already set when a managed subclass is being created from the Java side,
			// so a second Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the single constructor argument; it is freed on return, so
				// the empty finally has nothing to release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a zero handle rather than dereferenced.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass get its own Java wrapper class
				// instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The local reference from construction is handed to this peer, which turns it
				// into its own reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Comes after SetHandle so that construction is completed with the same signature
				// and arguments once this peer already owns its reference.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Zero means not yet looked up; once set, it is reused for every later call on any
		/// instance.
		/// </summary>
		static IntPtr id_getActivityRecordId;
		public virtual unsafe int ActivityRecordId {
			[Register ("getActivityRecordId", "()I", "GetGetActivityRecordIdHandler")]
			get {
				if (id_getActivityRecordId == IntPtr.Zero)
					id_getActivityRecordId = JNIEnv.GetMethodID (class_ref, "getActivityRecordId", "()I");
				// Example: a managed subclass overrides ActivityRecordId and calls
				// base.ActivityRecordId; its GetType() differs from ThresholdType, so the
				// nonvirtual call runs the Java getActivityRecordId instead of dispatching to the
				// subclass's Java override, which would call back into the managed override and
				// recurse.
				try {
					// Returns the ID of the stored screen record; QMUILatestVisitStorage.NotExist
					// (-1) is the value defined for a missing record.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getActivityRecordId);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getActivityRecordId);
				} finally {
				}
			}
		}

		static IntPtr id_getFragmentRecordId;
		/// <summary>
		/// Fragment counterpart of ActivityRecordId, with the same lazy lookup and dispatch rule.
		/// </summary>
		public virtual unsafe int FragmentRecordId {
			[Register ("getFragmentRecordId", "()I", "GetGetFragmentRecordIdHandler")]
			get {
				if (id_getFragmentRecordId == IntPtr.Zero)
					id_getFragmentRecordId = JNIEnv.GetMethodID (class_ref, "getFragmentRecordId", "()I");
				try {
					// Virtual call only for an exact binding instance; any subclass goes
					// nonvirtual to reach the Java base implementation.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getFragmentRecordId);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getFragmentRecordId);
				} finally {
				}
			}
		}

		static IntPtr id_clearActivityStorage;
		/// <summary>
		/// No arguments and no return value, so only the handle and method ID are passed.
		/// </summary>
		[Register ("clearActivityStorage", "()V", "GetClearActivityStorageHandler")]
		public virtual unsafe void ClearActivityStorage ()
		{
			if (id_clearActivityStorage == IntPtr.Zero)
				id_clearActivityStorage = JNIEnv.GetMethodID (class_ref, "clearActivityStorage", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clearActivityStorage);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_clearActivityStorage);
			} finally {
			}
		}

		static IntPtr id_clearAll;
		/// <summary>
		/// Same pattern as the other clear calls; how much storage Java clears is decided in Java.
		/// </summary>
		[Register ("clearAll", "()V", "GetClearAllHandler")]
		public virtual unsafe void ClearAll ()
		{
			if (id_clearAll == IntPtr.Zero)
				id_clearAll = JNIEnv.GetMethodID (class_ref, "clearAll", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clearAll);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_clearAll);
			} finally {
			}
		}

		static IntPtr id_clearFragmentStorage;
		/// <summary>
		/// Uses its own cached ID; it must not share the activity one, because the names differ.
		/// </summary>
		[Register ("clearFragmentStorage", "()V", "GetClearFragmentStorageHandler")]
		public virtual unsafe void ClearFragmentStorage ()
		{
			if (id_clearFragmentStorage == IntPtr.Zero)
				id_clearFragmentStorage = JNIEnv.GetMethodID (class_ref, "clearFragmentStorage", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clearFragmentStorage);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_clearFragmentStorage);
			} finally {
			}
		}

		static IntPtr id_getAndWriteActivityArgumentsToIntent_Landroid_content_Intent_;
		/// <summary>
		/// The intent is filled in by the Java method; the managed caller keeps its own wrapper to
		/// read the result.
		/// </summary>
		[Register ("getAndWriteActivityArgumentsToIntent", "(Landroid/content/Intent;)V", "GetGetAndWriteActivityArgumentsToIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe void GetAndWriteActivityArgumentsToIntent (global::Android.Content.Intent intent)
		{
			if (id_getAndWriteActivityArgumentsToIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_getAndWriteActivityArgumentsToIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "getAndWriteActivityArgumentsToIntent", "(Landroid/content/Intent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the intent's existing handle without making a new reference,
				// which is why nothing is deleted in finally.
				__args [0] = new JValue (intent);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getAndWriteActivityArgumentsToIntent_Landroid_content_Intent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_getAndWriteActivityArgumentsToIntent_Landroid_content_Intent_, __args);
			} finally {
			}
		}

		static IntPtr id_getAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_;
		/// <summary>
		/// Bundle counterpart of GetAndWriteActivityArgumentsToIntent, with the same argument
		/// handling.
		/// </summary>
		[Register ("getAndWriteFragmentArgumentsToBundle", "(Landroid/os/Bundle;)V", "GetGetAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_Handler")]
		public virtual unsafe void GetAndWriteFragmentArgumentsToBundle (global::Android.OS.Bundle bundle)
		{
			if (id_getAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_getAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getAndWriteFragmentArgumentsToBundle", "(Landroid/os/Bundle;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bundle);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_getAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Java calls into an overriding managed getter through this delegate; it is created once
		/// and cached so it stays reachable for later calls.
		/// </summary>
		static Delegate cb_getActivityRecordId;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the third string of the Register attribute on ActivityRecordId, which
		/// is how the handler is located for a managed subclass.
		/// </summary>
		static Delegate GetGetActivityRecordIdHandler ()
		{
			// Created on first request only; later requests return the same cached delegate.
			if (cb_getActivityRecordId == null)
				cb_getActivityRecordId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActivityRecordId);
			return cb_getActivityRecordId;
		}

		/// <summary>
		/// The Java object is mapped to its managed peer and the virtual property is read, so an
		/// override supplies the int returned to Java.
		/// </summary>
		static int n_GetActivityRecordId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller still owns native__this; this only looks up or
			// wraps the managed peer.
			return Java.Lang.Object.GetObject<DefaultLatestVisitStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ActivityRecordId;
		}
#pragma warning restore 0169

		static Delegate cb_getFragmentRecordId;
#pragma warning disable 0169
		static Delegate GetGetFragmentRecordIdHandler ()
		{
			if (cb_getFragmentRecordId == null)
				cb_getFragmentRecordId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFragmentRecordId);
			return cb_getFragmentRecordId;
		}

		/// <summary>
		/// Same as n_GetActivityRecordId, but reads FragmentRecordId.
		/// </summary>
		static int n_GetFragmentRecordId (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<DefaultLatestVisitStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FragmentRecordId;
		}
#pragma warning restore 0169

		static Delegate cb_clearActivityStorage;
#pragma warning disable 0169
		static Delegate GetClearActivityStorageHandler ()
		{
			if (cb_clearActivityStorage == null)
				cb_clearActivityStorage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearActivityStorage);
			return cb_clearActivityStorage;
		}

		/// <summary>
		/// Void callback: nothing goes back to Java except any exception raised by the managed
		/// call.
		/// </summary>
		static void n_ClearActivityStorage (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<DefaultLatestVisitStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearActivityStorage ();
		}
#pragma warning restore 0169

		static Delegate cb_clearAll;
#pragma warning disable 0169
		static Delegate GetClearAllHandler ()
		{
			if (cb_clearAll == null)
				cb_clearAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAll);
			return cb_clearAll;
		}

		/// <summary>
		/// Forwards a Java clearAll call to the managed ClearAll, so an override runs.
		/// </summary>
		static void n_ClearAll (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<DefaultLatestVisitStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearAll ();
		}
#pragma warning restore 0169

		static Delegate cb_clearFragmentStorage;
#pragma warning disable 0169
		static Delegate GetClearFragmentStorageHandler ()
		{
			if (cb_clearFragmentStorage == null)
				cb_clearFragmentStorage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearFragmentStorage);
			return cb_clearFragmentStorage;
		}

		/// <summary>
		/// Forwards a Java clearFragmentStorage call to the managed ClearFragmentStorage.
		/// </summary>
		static void n_ClearFragmentStorage (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<DefaultLatestVisitStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearFragmentStorage ();
		}
#pragma warning restore 0169

		static Delegate cb_getAndWriteActivityArgumentsToIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetGetAndWriteActivityArgumentsToIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_getAndWriteActivityArgumentsToIntent_Landroid_content_Intent_ == null)
				cb_getAndWriteActivityArgumentsToIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAndWriteActivityArgumentsToIntent_Landroid_content_Intent_);
			return cb_getAndWriteActivityArgumentsToIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Receives the Java this and the intent as raw handles; both are wrapped before the
		/// virtual member runs.
		/// </summary>
		static void n_GetAndWriteActivityArgumentsToIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			var __this = Java.Lang.Object.GetObject<DefaultLatestVisitStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The intent reference belongs to the Java caller, so it is wrapped without taking
			// ownership.
			var intent = Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// Changes made through the wrapper act on the same Java intent the caller passed.
			__this.GetAndWriteActivityArgumentsToIntent (intent);
		}
#pragma warning restore 0169

		static Delegate cb_getAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetGetAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_getAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_ == null)
				cb_getAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_);
			return cb_getAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Bundle version of the intent callback above.
		/// </summary>
		static void n_GetAndWriteFragmentArgumentsToBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			var __this = Java.Lang.Object.GetObject<DefaultLatestVisitStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without ownership, as with the intent, because the Java caller keeps its
			// reference.
			var bundle = Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			__this.GetAndWriteFragmentArgumentsToBundle (bundle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler for saveActivityRecordInfo; the delegate type lists the int id between the two
		/// object handles, matching the Java signature.
		/// </summary>
		static Delegate cb_saveActivityRecordInfo_ILjava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSaveActivityRecordInfo_ILjava_util_Map_Handler ()
		{
			if (cb_saveActivityRecordInfo_ILjava_util_Map_ == null)
				cb_saveActivityRecordInfo_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SaveActivityRecordInfo_ILjava_util_Map_);
			return cb_saveActivityRecordInfo_ILjava_util_Map_;
		}

		/// <summary>
		/// The id arrives as a plain int and needs no conversion; only the map handle is wrapped.
		/// </summary>
		static void n_SaveActivityRecordInfo_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_arguments)
		{
			var __this = Java.Lang.Object.GetObject<DefaultLatestVisitStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map in place without copying it or taking ownership of its reference.
			var arguments = Android.Runtime.JavaDictionary<string, Com.Qmuiteam.Qmui.Arch.Record.RecordArgumentEditorArgument>.FromJniHandle (native_arguments, JniHandleOwnership.DoNotTransfer);
			// The managed override sees the Java map through the dictionary wrapper, so reads go
			// to the live Java map.
			__this.SaveActivityRecordInfo (id, arguments);
		}
#pragma warning restore 0169

		static IntPtr id_saveActivityRecordInfo_ILjava_util_Map_;
		/// <summary>
		/// Signature (ILjava/util/Map;)V: an int then a Map, which fixes the argument order used
		/// below.
		/// </summary>
		[Register ("saveActivityRecordInfo", "(ILjava/util/Map;)V", "GetSaveActivityRecordInfo_ILjava_util_Map_Handler")]
		public virtual unsafe void SaveActivityRecordInfo (int id, global::System.Collections.Generic.IDictionary<string, global::Com.Qmuiteam.Qmui.Arch.Record.RecordArgumentEditorArgument> arguments)
		{
			if (id_saveActivityRecordInfo_ILjava_util_Map_ == IntPtr.Zero)
				id_saveActivityRecordInfo_ILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "saveActivityRecordInfo", "(ILjava/util/Map;)V");
			// A new local reference to a Java map is created from the managed dictionary; it has
			// to be released after the call.
			IntPtr native_arguments = Android.Runtime.JavaDictionary<string, Com.Qmuiteam.Qmui.Arch.Record.RecordArgumentEditorArgument>.ToLocalJniHandle (arguments);
			// The try starts after the map reference exists, so finally deletes only a reference
			// that was created.
			try {
				JValue* __args = stackalloc JValue [2];
				// Slot 0 is the id and slot 1 the map; swapping them would not match the signature
				// given in GetMethodID.
				__args [0] = new JValue (id);
				__args [1] = new JValue (native_arguments);
				// Same dispatch rule as the other members: virtual for an exact instance,
				// nonvirtual for a subclass.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveActivityRecordInfo_ILjava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_saveActivityRecordInfo_ILjava_util_Map_, __args);
			} finally {
				// Runs even if the Java call throws, so repeated saves do not fill the local
				// reference table.
				JNIEnv.DeleteLocalRef (native_arguments);
			}
		}

		/// <summary>
		/// Cached handler for saveFragmentRecordInfo, built the same way as the activity one.
		/// </summary>
		static Delegate cb_saveFragmentRecordInfo_ILjava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSaveFragmentRecordInfo_ILjava_util_Map_Handler ()
		{
			if (cb_saveFragmentRecordInfo_ILjava_util_Map_ == null)
				cb_saveFragmentRecordInfo_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SaveFragmentRecordInfo_ILjava_util_Map_);
			return cb_saveFragmentRecordInfo_ILjava_util_Map_;
		}

		/// <summary>
		/// Fragment counterpart of the activity save callback: the id is used as is and the map is
		/// wrapped without ownership.
		/// </summary>
		static void n_SaveFragmentRecordInfo_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_arguments)
		{
			var __this = Java.Lang.Object.GetObject<DefaultLatestVisitStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arguments = Android.Runtime.JavaDictionary<string, Com.Qmuiteam.Qmui.Arch.Record.RecordArgumentEditorArgument>.FromJniHandle (native_arguments, JniHandleOwnership.DoNotTransfer);
			__this.SaveFragmentRecordInfo (id, arguments);
		}
#pragma warning restore 0169

		static IntPtr id_saveFragmentRecordInfo_ILjava_util_Map_;
		/// <summary>
		/// Same signature as saveActivityRecordInfo, so the same two-slot argument layout applies.
		/// </summary>
		[Register ("saveFragmentRecordInfo", "(ILjava/util/Map;)V", "GetSaveFragmentRecordInfo_ILjava_util_Map_Handler")]
		public virtual unsafe void SaveFragmentRecordInfo (int id, global::System.Collections.Generic.IDictionary<string, global::Com.Qmuiteam.Qmui.Arch.Record.RecordArgumentEditorArgument> arguments)
		{
			if (id_saveFragmentRecordInfo_ILjava_util_Map_ == IntPtr.Zero)
				id_saveFragmentRecordInfo_ILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "saveFragmentRecordInfo", "(ILjava/util/Map;)V");
			// A fresh local reference per call, released in finally below.
			IntPtr native_arguments = Android.Runtime.JavaDictionary<string, Com.Qmuiteam.Qmui.Arch.Record.RecordArgumentEditorArgument>.ToLocalJniHandle (arguments);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (id);
				__args [1] = new JValue (native_arguments);
				// Nonvirtual for subclasses, so a managed override calling base reaches the Java
				// implementation.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveFragmentRecordInfo_ILjava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_saveFragmentRecordInfo_ILjava_util_Map_, __args);
			} finally {
				// Deleted even when the Java call throws, so each save leaves no local reference
				// behind.
				JNIEnv.DeleteLocalRef (native_arguments);
			}
		}

		/// <summary>
		/// Re-exports the NotExist constant so it can be reached through this class as well.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.qmuiteam.qmui.arch.record']/class[@name='DefaultLatestVisitStorage']/field[@name='NOT_EXIST']"
			[Register ("NOT_EXIST")]
			public const int NotExist = Com.Qmuiteam.Qmui.Arch.Record.QMUILatestVisitStorage.NotExist;
		}
	}
}
