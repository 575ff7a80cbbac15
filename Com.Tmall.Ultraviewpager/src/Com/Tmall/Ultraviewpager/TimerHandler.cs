/*
 * Binds a Java handler class to .NET, forwarding each member through JNI to the Java object behind
 * this peer. Outgoing calls look up Java methods in one static member table, keyed by
 * "name.signature". When Java calls a member that a managed subclass overrides, it comes back in
 * through the static n_ methods. Each Get...Handler method builds the delegate for one of those
 * callbacks once and caches it. The nested invoker lets C# call a Java object that implements the
 * listener interface. The managed class keeps no instance state of its own: the stop flag,
 * listener, intervals and ticks all live on the Java side.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Com.Tmall.Ultraviewpager {
	[global::Android.Runtime.Register ("com/tmall/ultraviewpager/TimerHandler", DoNotGenerateAcw=true)]
	public class TimerHandler : global::Android.OS.Handler {
		/// <summary>
		/// Handle of the bound Java class, read from the static member table and not stored per
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared table makes every InstanceMethods call below resolve methods
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell a plain instance from a managed
		/// subclass. For a subclass, calls to this class's members can then go non-virtually to the
		/// Java code, so an override calling base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this peer takes over the given reference or only borrows it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is a generated part")]
		protected TimerHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the two-argument Java constructor: a listener and a
		/// long interval.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/tmall/ultraviewpager/TimerHandler$TimerHandlerListener;J)V", "")]
		public unsafe TimerHandler (global::Com.Tmall.Ultraviewpager.TimerHandler.ITimerHandlerListener? listener, long interval)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when Java created the object first and the runtime is
			// building its managed peer; a second Java object must not be made then.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null listener is passed as a Java null reference. Otherwise the listener must
			// derive from Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			__args [1] = new JniArgumentValue (interval);
			// GetType() rather than the declared type is passed, so a managed subclass gets an
			// instance of its own Java class. The handle is set before FinishCreateInstance runs
			// the Java constructor, so overrides that Java calls during construction can already
			// find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tmall/ultraviewpager/TimerHandler$TimerHandlerListener;J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/tmall/ultraviewpager/TimerHandler$TimerHandlerListener;J)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calling isStopped on a managed subclass. n_IsStopped finds the
		/// existing peer without taking ownership of the reference and reads the overridden
		/// property.
		/// </summary>
		static Delegate? cb_isStopped;
		[global::Android.Runtime.Register ("isStopped", "()Z", "GetIsStoppedHandler")]
		static bool n_IsStopped (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.TimerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Stopped;

		static Delegate GetIsStoppedHandler ()
		{
			// Created lazily on first registration and reused afterwards. JNINativeWrapper wraps
			// the method so a managed exception is passed back to Java instead of crashing the
			// process.
			if (cb_isStopped is null)
				cb_isStopped = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStopped);
			return cb_isStopped;
		}

		/// <summary>
		/// Callback path for setStopped, mirroring isStopped: Java's boolean argument goes straight
		/// to the managed setter.
		/// </summary>
		static Delegate? cb_setStopped_Z;
		[global::Android.Runtime.Register ("setStopped", "(Z)V", "GetSetStopped_ZHandler")]
		static void n_SetStopped_Z (IntPtr jnienv, IntPtr native__this, bool stopped)
			=> global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.TimerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Stopped = stopped;

		static Delegate GetSetStopped_ZHandler ()
		{
			if (cb_setStopped_Z is null)
				cb_setStopped_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStopped_Z);
			return cb_setStopped_Z;
		}

		/// <summary>
		/// The getter calls isStopped and the setter calls setStopped on the Java object, so the
		/// flag's value is whatever the Java side holds.
		/// </summary>
		public virtual unsafe bool Stopped {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='TimerHandler']/method[@name='isStopped' and count(parameter)=0]"
			[Register ("isStopped", "()Z", "GetIsStoppedHandler")]
			get {
				const string __id = "isStopped.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='TimerHandler']/method[@name='setStopped' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStopped", "(Z)V", "GetSetStopped_ZHandler")]
			set {
				const string __id = "setStopped.(Z)V";
				// One JNI argument, sized to the "(Z)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback for Java calling setListener on a managed subclass.
		/// </summary>
		static Delegate? cb_setListener_Lcom_tmall_ultraviewpager_TimerHandler_TimerHandlerListener_;
		[global::Android.Runtime.Register ("setListener", "(Lcom/tmall/ultraviewpager/TimerHandler$TimerHandlerListener;)V", "GetSetListener_Lcom_tmall_ultraviewpager_TimerHandler_TimerHandlerListener_Handler")]
		static void n_SetListener_Lcom_tmall_ultraviewpager_TimerHandler_TimerHandlerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tmall.Ultraviewpager.TimerHandler __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.TimerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The runtime resolves the Java listener to its existing managed peer. If it has none,
			// it wraps it in ITimerHandlerListenerInvoker, chosen by the Register attribute on the
			// interface. A null reference comes back as null.
			global::Com.Tmall.Ultraviewpager.TimerHandler.ITimerHandlerListener? listener = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.TimerHandler.ITimerHandlerListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetListener (listener);
		}

		static Delegate GetSetListener_Lcom_tmall_ultraviewpager_TimerHandler_TimerHandlerListener_Handler ()
		{
			// Same lazy, cache-once pattern as the other handler getters.
			if (cb_setListener_Lcom_tmall_ultraviewpager_TimerHandler_TimerHandlerListener_ is null)
				cb_setListener_Lcom_tmall_ultraviewpager_TimerHandler_TimerHandlerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_tmall_ultraviewpager_TimerHandler_TimerHandlerListener_);
			return cb_setListener_Lcom_tmall_ultraviewpager_TimerHandler_TimerHandlerListener_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='TimerHandler']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.tmall.ultraviewpager.TimerHandler.TimerHandlerListener']]"
		[Register ("setListener", "(Lcom/tmall/ultraviewpager/TimerHandler$TimerHandlerListener;)V", "GetSetListener_Lcom_tmall_ultraviewpager_TimerHandler_TimerHandlerListener_Handler")]
		public virtual unsafe void SetListener (global::Com.Tmall.Ultraviewpager.TimerHandler.ITimerHandlerListener? listener)
		{
			// The key is the method name joined to its JNI signature; the member table caches the
			// method ID under it after the first call.
			const string __id = "setListener.(Lcom/tmall/ultraviewpager/TimerHandler$TimerHandlerListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener goes to Java as a null reference; a non-null one must be a
			// Java.Lang.Object.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback for Java calling setSpecialInterval on a managed subclass, turning the array
		/// reference back into a SparseIntArray peer.
		/// </summary>
		static Delegate? cb_setSpecialInterval_Landroid_util_SparseIntArray_;
		[global::Android.Runtime.Register ("setSpecialInterval", "(Landroid/util/SparseIntArray;)V", "GetSetSpecialInterval_Landroid_util_SparseIntArray_Handler")]
		static void n_SetSpecialInterval_Landroid_util_SparseIntArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_specialInterval)
		{
			global::Com.Tmall.Ultraviewpager.TimerHandler __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.TimerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Util.SparseIntArray? specialInterval = global::Java.Lang.Object.GetObject<global::Android.Util.SparseIntArray> (native_specialInterval, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSpecialInterval (specialInterval);
		}

		static Delegate GetSetSpecialInterval_Landroid_util_SparseIntArray_Handler ()
		{
			if (cb_setSpecialInterval_Landroid_util_SparseIntArray_ is null)
				cb_setSpecialInterval_Landroid_util_SparseIntArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSpecialInterval_Landroid_util_SparseIntArray_);
			return cb_setSpecialInterval_Landroid_util_SparseIntArray_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='TimerHandler']/method[@name='setSpecialInterval' and count(parameter)=1 and parameter[1][@type='android.util.SparseIntArray']]"
		[Register ("setSpecialInterval", "(Landroid/util/SparseIntArray;)V", "GetSetSpecialInterval_Landroid_util_SparseIntArray_Handler")]
		public virtual unsafe void SetSpecialInterval (global::Android.Util.SparseIntArray? specialInterval)
		{
			// The SparseIntArray is not copied: only its Java reference is passed, so Java sees
			// the same int-to-int map that the caller holds. null becomes a Java null.
			const string __id = "setSpecialInterval.(Landroid/util/SparseIntArray;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (specialInterval == null ? IntPtr.Zero : ((global::Java.Lang.Object) specialInterval).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback for Java calling tick(int) on a managed subclass; the index arrives as a plain
		/// jint.
		/// </summary>
		static Delegate? cb_tick_I;
		[global::Android.Runtime.Register ("tick", "(I)V", "GetTick_IHandler")]
		static void n_Tick_I (IntPtr jnienv, IntPtr native__this, int index)
			=> global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.TimerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Tick (index);

		static Delegate GetTick_IHandler ()
		{
			if (cb_tick_I is null)
				cb_tick_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Tick_I);
			return cb_tick_I;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='TimerHandler']/method[@name='tick' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("tick", "(I)V", "GetTick_IHandler")]
		public virtual unsafe void Tick (int index)
		{
			// Forwards index unchanged as the single "(I)V" argument, for example Tick(3) calls
			// tick(3) on the Java object.
			const string __id = "tick.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// One table per bound class. It holds the class reference and caches method IDs, so each
		/// JNI lookup happens once per method, not once per call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tmall/ultraviewpager/TimerHandler", typeof (TimerHandler));
		/// <summary>
		/// Wraps a Java object that implements TimerHandlerListener but has no managed peer, so C#
		/// can treat it as ITimerHandlerListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/tmall/ultraviewpager/TimerHandler$TimerHandlerListener", DoNotGenerateAcw=true)]
		internal class ITimerHandlerListenerInvoker : global::Java.Lang.Object, global::Com.Tmall.Ultraviewpager.TimerHandler.ITimerHandlerListener {

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual class, used for this
			/// invoker's method-ID lookups.
			/// </summary>
			IntPtr class_ref;

			public static new global::Com.Tmall.Ultraviewpager.TimerHandler.ITimerHandlerListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.TimerHandler.ITimerHandlerListener> (handle, transfer)!;
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so a wrong object is rejected
			/// with an InvalidCastException naming its actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tmall.ultraviewpager.TimerHandler.TimerHandlerListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference only when one is held and then zeroes it, so a
			/// second Dispose does not delete it again. After that, base disposal releases the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tmall/ultraviewpager/TimerHandler$TimerHandlerListener", typeof (ITimerHandlerListenerInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A local reference is only valid until the current JNI call returns, so the class is
			/// promoted to a global reference and the local one is freed at once.
			/// </summary>
			public ITimerHandlerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Handler for Java calling getNextItem on a managed implementer. The unused-member
			/// warning is turned off because this is reached only by name, through the Register
			/// connector on the interface.
			/// </summary>
			static Delegate? cb_getNextItem;
#pragma warning disable 0169
			static Delegate GetGetNextItemHandler ()
			{
				if (cb_getNextItem == null)
					cb_getNextItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNextItem);
				return cb_getNextItem;
			}

			static int n_GetNextItem (IntPtr jnienv, IntPtr native__this)
				=> global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.TimerHandler.ITimerHandlerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NextItem;
#pragma warning restore 0169

			/// <summary>
			/// Method ID looked up on first use against the instance's own class and cached, so it
			/// is zero until NextItem is first read.
			/// </summary>
			IntPtr id_getNextItem;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='TimerHandler.TimerHandlerListener']/method[@name='getNextItem' and count(parameter)=0]"
			public int NextItem {
				get {
					if (id_getNextItem == IntPtr.Zero)
						id_getNextItem = JNIEnv.GetMethodID (class_ref, "getNextItem", "()I");
					// A virtual JNI call, so the Java implementation's own getNextItem runs and
					// its int is returned as is.
					return JNIEnv.CallIntMethod (Handle, id_getNextItem);
				}
			}

			/// <summary>
			/// Handler for Java calling callBack on a managed implementer, reached the same way as
			/// the getNextItem handler.
			/// </summary>
			static Delegate? cb_callBack;
#pragma warning disable 0169
			static Delegate GetCallBackHandler ()
			{
				if (cb_callBack == null)
					cb_callBack = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CallBack);
				return cb_callBack;
			}

			static void n_CallBack (IntPtr jnienv, IntPtr native__this)
				=> global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.TimerHandler.ITimerHandlerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CallBack ();
#pragma warning restore 0169

			/// <summary>
			/// Cached callBack method ID, looked up lazily like id_getNextItem.
			/// </summary>
			IntPtr id_callBack;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='TimerHandler.TimerHandlerListener']/method[@name='callBack' and count(parameter)=0]"
			public void CallBack ()
			{
				if (id_callBack == IntPtr.Zero)
					id_callBack = JNIEnv.GetMethodID (class_ref, "callBack", "()V");
				JNIEnv.CallVoidMethod (Handle, id_callBack);
			}

		}
		/// <summary>
		/// The Register attribute names the invoker, so Java listeners without a managed peer are
		/// wrapped in it. Managed classes that implement this interface must also derive from
		/// Java.Lang.Object, or SetListener and the constructor throw on their cast.
		/// </summary>
		[global::Android.Runtime.Register ("com/tmall/ultraviewpager/TimerHandler$TimerHandlerListener", "", "Com.Tmall.Ultraviewpager.TimerHandler/ITimerHandlerListenerInvoker")]
		public interface ITimerHandlerListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='TimerHandler.TimerHandlerListener']/method[@name='getNextItem' and count(parameter)=0]"
			int NextItem {
				// The connector string points Java's getNextItem callback at the invoker's handler
				// method in the UltraViewPager assembly.
				[Register ("getNextItem", "()I", "GetGetNextItemHandler:Com.Tmall.Ultraviewpager.TimerHandler/ITimerHandlerListenerInvoker, UltraViewPager")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='TimerHandler.TimerHandlerListener']/method[@name='callBack' and count(parameter)=0]"
			[Register ("callBack", "()V", "GetCallBackHandler:Com.Tmall.Ultraviewpager.TimerHandler/ITimerHandlerListenerInvoker, UltraViewPager")]
			void CallBack ();
		}
	}
}
