/*
 * Binds the Java class NavigatorHelper and its nested scroll-listener interface so managed code
 * can call them through JNI, and so Java can call back into managed code. Outgoing calls go
 * through `_members.InstanceMethods` and are keyed by the Java method name plus its JNI signature.
 * Incoming calls arrive at static `n_` methods, whose delegates are built lazily by the
 * `Get...Handler` methods named in the `Register` attributes. The listener has an invoker, which
 * calls a Java listener from managed code, and an implementor, which turns Java calls into C#
 * events. The four events share one implementor, kept in
 * `weak_implementor_SetNavigatorScrollListener` and registered through
 * `SetNavigatorScrollListener`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']"
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/NavigatorHelper", DoNotGenerateAcw=true)]
	public class NavigatorHelper : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/interface[@name='OnNavigatorScrollListener']"
		[Register ("net/lucode/hackware/magicindicator/NavigatorHelper$OnNavigatorScrollListener", "", "Net.Lucode.Hackware.Magicindicator.NavigatorHelper/IOnNavigatorScrollListenerInvoker")]
		public interface IOnNavigatorScrollListener : IJavaObject, IDisposable, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/interface[@name='OnNavigatorScrollListener']/method[@name='onDeselected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onDeselected", "(II)V", "GetOnDeselected_IIHandler:Net.Lucode.Hackware.Magicindicator.NavigatorHelper/IOnNavigatorScrollListenerInvoker, MagicIndicator")]
			void OnDeselected (int p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/interface[@name='OnNavigatorScrollListener']/method[@name='onEnter' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
			[Register ("onEnter", "(IIFZ)V", "GetOnEnter_IIFZHandler:Net.Lucode.Hackware.Magicindicator.NavigatorHelper/IOnNavigatorScrollListenerInvoker, MagicIndicator")]
			void OnEnter (int p0, int p1, float p2, bool p3);

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/interface[@name='OnNavigatorScrollListener']/method[@name='onLeave' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
			[Register ("onLeave", "(IIFZ)V", "GetOnLeave_IIFZHandler:Net.Lucode.Hackware.Magicindicator.NavigatorHelper/IOnNavigatorScrollListenerInvoker, MagicIndicator")]
			void OnLeave (int p0, int p1, float p2, bool p3);

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/interface[@name='OnNavigatorScrollListener']/method[@name='onSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onSelected", "(II)V", "GetOnSelected_IIHandler:Net.Lucode.Hackware.Magicindicator.NavigatorHelper/IOnNavigatorScrollListenerInvoker, MagicIndicator")]
			void OnSelected (int p0, int p1);

		}

		/// <summary>
		/// Managed proxy for a Java object that implements `OnNavigatorScrollListener` but has no
		/// managed class of its own. Each interface method looks up the Java method on the object's
		/// runtime class and calls it through JNI with the same arguments.
		/// </summary>
		[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/NavigatorHelper$OnNavigatorScrollListener", DoNotGenerateAcw=true)]
		internal class IOnNavigatorScrollListenerInvoker : global::Java.Lang.Object, IOnNavigatorScrollListener {
			/// <summary>
			/// Peer metadata for the Java interface type itself. It is shared by all invokers and
			/// used only to resolve the interface class for `Validate` and for `ThresholdType`.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/NavigatorHelper$OnNavigatorScrollListener", typeof (IOnNavigatorScrollListenerInvoker));

			/// <summary>
			/// JNI handle of the interface class. `Validate` checks incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of this particular Java object, captured in the
			/// constructor, rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. This invoker owns it:
			/// it is created in the constructor and deleted in `Dispose`, and all method IDs below
			/// are looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for a Java listener handle. `transfer` tells the runtime
			/// whether the caller's reference is handed over or only borrowed.
			/// </summary>
			public static IOnNavigatorScrollListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnNavigatorScrollListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement the interface fails here with `InvalidCastException`, naming its real
			/// class, instead of failing later at a method call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle),
							"net.lucode.hackware.magicindicator.NavigatorHelper.OnNavigatorScrollListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference before the base releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field makes a second `Dispose` call skip the delete, so the same
				// global reference is never freed twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validation happens inside the base-constructor argument, so an invalid handle throws
			/// before any ownership is taken.
			/// </summary>
			public IOnNavigatorScrollListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// `GetObjectClass` yields a local reference that is only valid for the current JNI
				// frame, so it is promoted to a global reference for the lifetime of this invoker.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists. Deleting it
				// keeps the JNI local-reference table from filling up when many invokers are built
				// on one thread.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached native-callback delegate shared by all instances. It is created on first
			/// request so that repeated registrations reuse one delegate.
			/// </summary>
			static Delegate cb_onDeselected_II;
#pragma warning disable 0169
			/// <summary>
			/// The interface's `Register` attribute for `onDeselected` names this method. It hands
			/// the runtime a delegate that Java invokes when a managed implementation of the
			/// interface must receive the call.
			/// </summary>
			static Delegate GetOnDeselected_IIHandler ()
			{
				if (cb_onDeselected_II == null)
					cb_onDeselected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnDeselected_II);
				return cb_onDeselected_II;
			}

			/// <summary>
			/// Entry point from Java. It finds or creates the managed peer of `native__this`
			/// without taking ownership of the borrowed handle, then forwards the two ints
			/// unchanged.
			/// </summary>
			static void n_OnDeselected_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Java.Lang.Object.GetObject<IOnNavigatorScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnDeselected (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the JNI method ID. It stays zero until the first call and then
			/// skips the `GetMethodID` lookup on later calls.
			/// </summary>
			IntPtr id_onDeselected_II;
			/// <summary>
			/// Calls `onDeselected` on the wrapped Java object. Arguments go in a stack buffer
			/// whose order must match the signature `(II)V`.
			/// </summary>
			public unsafe void OnDeselected (int p0, int p1)
			{
				if (id_onDeselected_II == IntPtr.Zero)
					id_onDeselected_II = JNIEnv.GetMethodID (class_ref, "onDeselected", "(II)V");
				// `stackalloc` keeps the argument array off the heap. It lives only until this
				// method returns, which is after the synchronous JNI call completes.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onDeselected_II, __args);
			}

			/// <summary>
			/// Cached delegate for the `onEnter` callback, built once on first request and then
			/// reused.
			/// </summary>
			static Delegate cb_onEnter_IIFZ;
#pragma warning disable 0169
			static Delegate GetOnEnter_IIFZHandler ()
			{
				if (cb_onEnter_IIFZ == null)
					cb_onEnter_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnEnter_IIFZ);
				return cb_onEnter_IIFZ;
			}

			/// <summary>
			/// Java-to-managed path for `onEnter`. It resolves the managed peer of the borrowed
			/// `this` handle and forwards all four values unchanged.
			/// </summary>
			static void n_OnEnter_IIFZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2, bool p3)
			{
				global::Java.Lang.Object.GetObject<IOnNavigatorScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnEnter (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI method ID for `onEnter`, cached on first use per invoker instance.
			/// </summary>
			IntPtr id_onEnter_IIFZ;
			public unsafe void OnEnter (int p0, int p1, float p2, bool p3)
			{
				if (id_onEnter_IIFZ == IntPtr.Zero)
					id_onEnter_IIFZ = JNIEnv.GetMethodID (class_ref, "onEnter", "(IIFZ)V");
				// Four slots in signature order: int, int, float, boolean. For example,
				// `OnEnter(1, 5, 0.25f, true)` fills the slots with 1, 5, 0.25 and true for
				// `(IIFZ)V`; swapping any two would mismatch the Java method's parameter types.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod  (Handle, id_onEnter_IIFZ, __args);
			}

			/// <summary>
			/// Cached delegate for the `onLeave` callback; same lazy creation pattern as the other
			/// callbacks.
			/// </summary>
			static Delegate cb_onLeave_IIFZ;
#pragma warning disable 0169
			static Delegate GetOnLeave_IIFZHandler ()
			{
				if (cb_onLeave_IIFZ == null)
					cb_onLeave_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnLeave_IIFZ);
				return cb_onLeave_IIFZ;
			}

			/// <summary>
			/// Java-to-managed path for `onLeave`. It resolves the managed peer and forwards the
			/// int, int, float and boolean values.
			/// </summary>
			static void n_OnLeave_IIFZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2, bool p3)
			{
				global::Java.Lang.Object.GetObject<IOnNavigatorScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLeave (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI method ID for `onLeave`, looked up on `class_ref` on first use.
			/// </summary>
			IntPtr id_onLeave_IIFZ;
			public unsafe void OnLeave (int p0, int p1, float p2, bool p3)
			{
				if (id_onLeave_IIFZ == IntPtr.Zero)
					id_onLeave_IIFZ = JNIEnv.GetMethodID (class_ref, "onLeave", "(IIFZ)V");
				// Argument layout is identical to `OnEnter`; the signature `(IIFZ)V` fixes the
				// order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod  (Handle, id_onLeave_IIFZ, __args);
			}

			/// <summary>
			/// Cached delegate for the `onSelected` callback.
			/// </summary>
			static Delegate cb_onSelected_II;
#pragma warning disable 0169
			static Delegate GetOnSelected_IIHandler ()
			{
				if (cb_onSelected_II == null)
					cb_onSelected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelected_II);
				return cb_onSelected_II;
			}

			/// <summary>
			/// Java-to-managed path for `onSelected`. It forwards the two ints to the managed
			/// implementation.
			/// </summary>
			static void n_OnSelected_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Java.Lang.Object.GetObject<IOnNavigatorScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnSelected (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI method ID for `onSelected`, cached after the first call.
			/// </summary>
			IntPtr id_onSelected_II;
			public unsafe void OnSelected (int p0, int p1)
			{
				if (id_onSelected_II == IntPtr.Zero)
					id_onSelected_II = JNIEnv.GetMethodID (class_ref, "onSelected", "(II)V");
				// Two int slots matching `(II)V`.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onSelected_II, __args);
			}

		}

		/// <summary>
		/// Java-visible listener object whose four interface methods raise managed event handlers.
		/// The Java object is created by the runtime under its own registered class name, so Java
		/// code can hold it as an `OnNavigatorScrollListener`.
		/// </summary>
		[global::Android.Runtime.Register ("mono/net/lucode/hackware/magicindicator/NavigatorHelper_OnNavigatorScrollListenerImplementor")]
		internal sealed class IOnNavigatorScrollListenerImplementor : global::Java.Lang.Object, IOnNavigatorScrollListener {
			/// <summary>
			/// The object passed as the sender of every event raised here;
			/// `__CreateIOnNavigatorScrollListenerImplementor` supplies the owning
			/// `NavigatorHelper`.
			/// </summary>
			object sender;

			/// <summary>
			/// Builds the Java half in two phases. `StartCreateInstance` allocates the Java object,
			/// whose local reference the base constructor takes over, and `FinishCreateInstance`
			/// then runs its no-argument constructor once `Handle` is set.
			/// </summary>
			public IOnNavigatorScrollListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/net/lucode/hackware/magicindicator/NavigatorHelper_OnNavigatorScrollListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Public delegate field so the event accessors can combine and remove handlers
			/// directly. It is null while no `Deselected` handler is attached.
			/// </summary>
			public EventHandler<DeselectedEventArgs> OnDeselectedHandler;
#pragma warning restore 0649

			public void OnDeselected (int p0, int p1)
			{
				// Copying to a local first means a handler removed on another thread between the
				// null check and the call cannot turn the call into a null invocation.
				var __h = OnDeselectedHandler;
				if (__h != null)
					__h (sender, new DeselectedEventArgs (p0, p1));
			}

#pragma warning disable 0649
			/// <summary>
			/// Holds the combined `Enter` handlers; null when none are attached.
			/// </summary>
			public EventHandler<EnterEventArgs> OnEnterHandler;
#pragma warning restore 0649

			public void OnEnter (int p0, int p1, float p2, bool p3)
			{
				// Same snapshot-then-invoke pattern. A new `EnterEventArgs` is built per call, so
				// handlers never share argument objects.
				var __h = OnEnterHandler;
				if (__h != null)
					__h (sender, new EnterEventArgs (p0, p1, p2, p3));
			}

#pragma warning disable 0649
			/// <summary>
			/// Holds the combined `Leave` handlers; null when none are attached.
			/// </summary>
			public EventHandler<LeaveEventArgs> OnLeaveHandler;
#pragma warning restore 0649

			public void OnLeave (int p0, int p1, float p2, bool p3)
			{
				// Snapshot of the `Leave` handlers; nothing is raised when it is null.
				var __h = OnLeaveHandler;
				if (__h != null)
					__h (sender, new LeaveEventArgs (p0, p1, p2, p3));
			}

#pragma warning disable 0649
			/// <summary>
			/// Holds the combined `Selected` handlers; null when none are attached.
			/// </summary>
			public EventHandler<SelectedEventArgs> OnSelectedHandler;
#pragma warning restore 0649

			public void OnSelected (int p0, int p1)
			{
				// Snapshot of the `Selected` handlers; nothing is raised when it is null.
				var __h = OnSelectedHandler;
				if (__h != null)
					__h (sender, new SelectedEventArgs (p0, p1));
			}

			/// <summary>
			/// True only when all four handler fields are null; the event remove accessors use it
			/// to detach the listener. Example: after adding `Selected` and `Enter` handlers and
			/// then removing only `Enter`, `OnSelectedHandler` is still set, so this returns false
			/// and the listener stays registered. Removing `Selected` too makes it return true.
			/// </summary>
			internal static bool __IsEmpty (IOnNavigatorScrollListenerImplementor value)
			{
				return value.OnDeselectedHandler == null && value.OnEnterHandler == null && value.OnLeaveHandler == null && value.OnSelectedHandler == null;
			}
		}

		/// <summary>
		/// Immutable carrier for the two ints passed to `onDeselected`, in the same order.
		/// </summary>
		public class DeselectedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the values exactly as received from Java; no range checks are applied.
			/// </summary>
			public DeselectedEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Immutable carrier for the four `onEnter` values, with `P0`…`P3` in callback parameter
		/// order.
		/// </summary>
		public class EnterEventArgs : global::System.EventArgs {

			/// <summary>
			/// Copies the four values as received; nothing is validated or converted.
			/// </summary>
			public EnterEventArgs (int p0, int p1, float p2, bool p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			float p2;
			public float P2 {
				get { return p2; }
			}

			bool p3;
			public bool P3 {
				get { return p3; }
			}
		}

		/// <summary>
		/// Immutable carrier for the four `onLeave` values, in callback parameter order.
		/// </summary>
		public class LeaveEventArgs : global::System.EventArgs {

			/// <summary>
			/// Copies the four values as received; nothing is validated or converted.
			/// </summary>
			public LeaveEventArgs (int p0, int p1, float p2, bool p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			float p2;
			public float P2 {
				get { return p2; }
			}

			bool p3;
			public bool P3 {
				get { return p3; }
			}
		}

		/// <summary>
		/// Immutable carrier for the two ints passed to `onSelected`.
		/// </summary>
		public class SelectedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Copies both ints as received.
			/// </summary>
			public SelectedEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Peer metadata for the Java NavigatorHelper class. All instance calls below resolve their
		/// Java methods through it by name-and-signature key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/NavigatorHelper", typeof (NavigatorHelper));

		/// <summary>
		/// JNI handle of the Java NavigatorHelper class, taken from the shared peer metadata.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invoker, this returns the fixed NavigatorHelper class rather than a
		/// per-instance class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when a Java
		/// NavigatorHelper reaches managed code without a managed peer yet.
		/// </summary>
		protected NavigatorHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Parameter name must match Java base type.")]
		[Register (".ctor", "()V", "")]
		public unsafe NavigatorHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// `Handle` can already be set when the Java side created this object first and is now
			// activating its managed peer. In that case no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing `GetType()` lets a managed subclass get its own Java class instead of
				// the base NavigatorHelper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the returned local reference; the base object then holds it
				// as this wrapper's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after the handle is attached, so
				// callbacks during construction can find this managed object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate letting Java call a managed override of `CurrentIndex`; created once on
		/// first request.
		/// </summary>
		static Delegate cb_getCurrentIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentIndexHandler ()
		{
			if (cb_getCurrentIndex == null)
				cb_getCurrentIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentIndex);
			return cb_getCurrentIndex;
		}

		/// <summary>
		/// Java enters here when `getCurrentIndex` is overridden in managed code. It resolves the
		/// managed peer without taking ownership and returns the property value.
		/// </summary>
		static int n_GetCurrentIndex (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<NavigatorHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads `getCurrentIndex` through a virtual call. `__id` joins the Java name and JNI
		/// signature so the peer metadata can find and cache the method.
		/// </summary>
		public virtual unsafe int CurrentIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/method[@name='getCurrentIndex' and count(parameter)=0]"
			[Register ("getCurrentIndex", "()I", "GetGetCurrentIndexHandler")]
			get {
				const string __id = "getCurrentIndex.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for managed overrides of `ScrollState`.
		/// </summary>
		static Delegate cb_getScrollState;
#pragma warning disable 0169
		static Delegate GetGetScrollStateHandler ()
		{
			if (cb_getScrollState == null)
				cb_getScrollState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScrollState);
			return cb_getScrollState;
		}

		/// <summary>
		/// Java-to-managed path for `getScrollState`. It returns the managed property value.
		/// </summary>
		static int n_GetScrollState (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<NavigatorHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScrollState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads `getScrollState` as a plain int; any interpretation of the number is left to Java.
		/// </summary>
		public virtual unsafe int ScrollState {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/method[@name='getScrollState' and count(parameter)=0]"
			[Register ("getScrollState", "()I", "GetGetScrollStateHandler")]
			get {
				const string __id = "getScrollState.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for managed overrides of the `TotalCount` getter.
		/// </summary>
		static Delegate cb_getTotalCount;
#pragma warning disable 0169
		static Delegate GetGetTotalCountHandler ()
		{
			if (cb_getTotalCount == null)
				cb_getTotalCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalCount);
			return cb_getTotalCount;
		}

		/// <summary>
		/// Java-to-managed path for `getTotalCount`.
		/// </summary>
		static int n_GetTotalCount (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<NavigatorHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TotalCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for managed overrides of the `TotalCount` setter.
		/// </summary>
		static Delegate cb_setTotalCount_I;
#pragma warning disable 0169
		static Delegate GetSetTotalCount_IHandler ()
		{
			if (cb_setTotalCount_I == null)
				cb_setTotalCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalCount_I);
			return cb_setTotalCount_I;
		}

		/// <summary>
		/// Java-to-managed path for `setTotalCount`. It assigns through the property, so a managed
		/// override of the setter receives the value.
		/// </summary>
		static void n_SetTotalCount_I (IntPtr jnienv, IntPtr native__this, int totalCount)
		{
			global::Java.Lang.Object.GetObject<NavigatorHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TotalCount = totalCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter map to two separate Java methods, `getTotalCount` and `setTotalCount`.
		/// Each has its own `Register` attribute and callback handler.
		/// </summary>
		public virtual unsafe int TotalCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/method[@name='getTotalCount' and count(parameter)=0]"
			[Register ("getTotalCount", "()I", "GetGetTotalCountHandler")]
			get {
				const string __id = "getTotalCount.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/method[@name='setTotalCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTotalCount", "(I)V", "GetSetTotalCount_IHandler")]
			set {
				const string __id = "setTotalCount.(I)V";

				try {
					// One argument slot for the int passed to `setTotalCount(I)V`.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for managed overrides of `OnPageScrollStateChanged`.
		/// </summary>
		static Delegate cb_onPageScrollStateChanged_I;
#pragma warning disable 0169
		static Delegate GetOnPageScrollStateChanged_IHandler ()
		{
			if (cb_onPageScrollStateChanged_I == null)
				cb_onPageScrollStateChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPageScrollStateChanged_I);
			return cb_onPageScrollStateChanged_I;
		}

		/// <summary>
		/// Java-to-managed path for `onPageScrollStateChanged`. It forwards the int state
		/// unchanged.
		/// </summary>
		static void n_OnPageScrollStateChanged_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			global::Java.Lang.Object.GetObject<NavigatorHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPageScrollStateChanged (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/method[@name='onPageScrollStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler")]
		public virtual unsafe void OnPageScrollStateChanged (int state)
		{
			// Key for the Java method `onPageScrollStateChanged` with signature `(I)V`.
			const string __id = "onPageScrollStateChanged.(I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (state);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for managed overrides of `OnPageScrolled`.
		/// </summary>
		static Delegate cb_onPageScrolled_IFI;
#pragma warning disable 0169
		static Delegate GetOnPageScrolled_IFIHandler ()
		{
			if (cb_onPageScrolled_IFI == null)
				cb_onPageScrolled_IFI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIFI_V) n_OnPageScrolled_IFI);
			return cb_onPageScrolled_IFI;
		}

		/// <summary>
		/// Java-to-managed path for `onPageScrolled`. It forwards position, offset and pixel offset
		/// in the same order.
		/// </summary>
		static void n_OnPageScrolled_IFI (IntPtr jnienv, IntPtr native__this, int position, float positionOffset, int positionOffsetPixels)
		{
			global::Java.Lang.Object.GetObject<NavigatorHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPageScrolled (position, positionOffset, positionOffsetPixels);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/method[@name='onPageScrolled' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[Register ("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
		public virtual unsafe void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			// Key for `onPageScrolled(IFI)V`: an int, a float, then an int.
			const string __id = "onPageScrolled.(IFI)V";

			try {
				// Three slots whose order must match `(IFI)V`. For example, position 2, offset 0.5
				// and 540 pixels are stored as 2, 0.5f and 540.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (positionOffset);
				__args [2] = new JniArgumentValue (positionOffsetPixels);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for managed overrides of `OnPageSelected`.
		/// </summary>
		static Delegate cb_onPageSelected_I;
#pragma warning disable 0169
		static Delegate GetOnPageSelected_IHandler ()
		{
			if (cb_onPageSelected_I == null)
				cb_onPageSelected_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPageSelected_I);
			return cb_onPageSelected_I;
		}

		/// <summary>
		/// Java-to-managed path for `onPageSelected`.
		/// </summary>
		static void n_OnPageSelected_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Java.Lang.Object.GetObject<NavigatorHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPageSelected (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/method[@name='onPageSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPageSelected", "(I)V", "GetOnPageSelected_IHandler")]
		public virtual unsafe void OnPageSelected (int position)
		{
			// Key for the Java method `onPageSelected` with signature `(I)V`.
			const string __id = "onPageSelected.(I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for managed overrides of `SetNavigatorScrollListener`.
		/// </summary>
		static Delegate cb_setNavigatorScrollListener_Lnet_lucode_hackware_magicindicator_NavigatorHelper_OnNavigatorScrollListener_;
#pragma warning disable 0169
		static Delegate GetSetNavigatorScrollListener_Lnet_lucode_hackware_magicindicator_NavigatorHelper_OnNavigatorScrollListener_Handler ()
		{
			if (cb_setNavigatorScrollListener_Lnet_lucode_hackware_magicindicator_NavigatorHelper_OnNavigatorScrollListener_ == null)
				cb_setNavigatorScrollListener_Lnet_lucode_hackware_magicindicator_NavigatorHelper_OnNavigatorScrollListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNavigatorScrollListener_Lnet_lucode_hackware_magicindicator_NavigatorHelper_OnNavigatorScrollListener_);
			return cb_setNavigatorScrollListener_Lnet_lucode_hackware_magicindicator_NavigatorHelper_OnNavigatorScrollListener_;
		}

		/// <summary>
		/// Converts both borrowed handles, the helper and the listener, to managed objects before
		/// calling the possibly overridden method. The listener comes back as an invoker when its
		/// Java class has no managed counterpart.
		/// </summary>
		static void n_SetNavigatorScrollListener_Lnet_lucode_hackware_magicindicator_NavigatorHelper_OnNavigatorScrollListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_navigatorScrollListener)
		{
			global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener navigatorScrollListener = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener> (native_navigatorScrollListener, JniHandleOwnership.DoNotTransfer);
			__this.SetNavigatorScrollListener (navigatorScrollListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/method[@name='setNavigatorScrollListener' and count(parameter)=1 and parameter[1][@type='net.lucode.hackware.magicindicator.NavigatorHelper.OnNavigatorScrollListener']]"
		[Register ("setNavigatorScrollListener", "(Lnet/lucode/hackware/magicindicator/NavigatorHelper$OnNavigatorScrollListener;)V", "GetSetNavigatorScrollListener_Lnet_lucode_hackware_magicindicator_NavigatorHelper_OnNavigatorScrollListener_Handler")]
		public virtual unsafe void SetNavigatorScrollListener (global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener? navigatorScrollListener)
		{
			// Key for `setNavigatorScrollListener`; the signature names the nested Java interface
			// type.
			const string __id = "setNavigatorScrollListener.(Lnet/lucode/hackware/magicindicator/NavigatorHelper$OnNavigatorScrollListener;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener sends `IntPtr.Zero`, which is how the event remove accessors
				// clear the Java listener. A non-null listener must derive from
				// `Java.Lang.Object`, or the cast throws `InvalidCastException`.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) navigatorScrollListener)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the JNI call returns, so its handle
				// cannot be released while Java is still receiving it.
				GC.KeepAlive (navigatorScrollListener);
			}
		}

		/// <summary>
		/// Cached delegate for managed overrides of `SetSkimOver`.
		/// </summary>
		static Delegate cb_setSkimOver_Z;
#pragma warning disable 0169
		static Delegate GetSetSkimOver_ZHandler ()
		{
			if (cb_setSkimOver_Z == null)
				cb_setSkimOver_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSkimOver_Z);
			return cb_setSkimOver_Z;
		}

		/// <summary>
		/// Java-to-managed path for `setSkimOver`. It forwards the boolean unchanged.
		/// </summary>
		static void n_SetSkimOver_Z (IntPtr jnienv, IntPtr native__this, bool skimOver)
		{
			global::Java.Lang.Object.GetObject<NavigatorHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetSkimOver (skimOver);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='NavigatorHelper']/method[@name='setSkimOver' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSkimOver", "(Z)V", "GetSetSkimOver_ZHandler")]
		public virtual unsafe void SetSkimOver (bool skimOver)
		{
			// Key for `setSkimOver(Z)V`; the bool is passed as a JNI boolean.
			const string __id = "setSkimOver.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (skimOver);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the one implementor shared by all four events. `EventHelper` reads and
		/// replaces it when handlers are added or removed; it is null before the first handler is
		/// added.
		/// </summary>
		WeakReference? weak_implementor_SetNavigatorScrollListener;

		/// <summary>
		/// Adding a handler makes `EventHelper` reuse the live implementor or build a new one with
		/// `__CreateIOnNavigatorScrollListenerImplementor` and register it via
		/// `SetNavigatorScrollListener`. The handler is then appended to `OnDeselectedHandler`.
		/// </summary>
		public event EventHandler<DeselectedEventArgs> Deselected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener, global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor>(
						ref weak_implementor_SetNavigatorScrollListener,
						__CreateIOnNavigatorScrollListenerImplementor,
						SetNavigatorScrollListener,
						(v) => v.OnDeselectedHandler += value
				);
			}
			// Removing a handler subtracts it from `OnDeselectedHandler`. If `__IsEmpty` then
			// reports no handlers for any of the four events, the Java listener is set to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener, global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor>(
						ref weak_implementor_SetNavigatorScrollListener,
						(v) => global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor.__IsEmpty (v),
						__v => SetNavigatorScrollListener (null),
						(v) => v.OnDeselectedHandler -= value
				);
			}
		}

		/// <summary>
		/// Same shared-implementor scheme as `Deselected`, appending to `OnEnterHandler`.
		/// </summary>
		public event EventHandler<EnterEventArgs> Enter {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener, global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor>(
						ref weak_implementor_SetNavigatorScrollListener,
						__CreateIOnNavigatorScrollListenerImplementor,
						SetNavigatorScrollListener,
						(v) => v.OnEnterHandler += value
				);
			}
			// Removing from `Enter` detaches the Java listener only when every event has no
			// handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener, global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor>(
						ref weak_implementor_SetNavigatorScrollListener,
						(v) => global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor.__IsEmpty (v),
						__v => SetNavigatorScrollListener (null),
						(v) => v.OnEnterHandler -= value
				);
			}
		}

		/// <summary>
		/// Same shared-implementor scheme, appending to `OnLeaveHandler`.
		/// </summary>
		public event EventHandler<LeaveEventArgs> Leave {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener, global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor>(
						ref weak_implementor_SetNavigatorScrollListener,
						__CreateIOnNavigatorScrollListenerImplementor,
						SetNavigatorScrollListener,
						(v) => v.OnLeaveHandler += value
				);
			}
			// Removing from `Leave` detaches the Java listener only when every event has no
			// handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener, global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor>(
						ref weak_implementor_SetNavigatorScrollListener,
						(v) => global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor.__IsEmpty (v),
						__v => SetNavigatorScrollListener (null),
						(v) => v.OnLeaveHandler -= value
				);
			}
		}

		/// <summary>
		/// Same shared-implementor scheme, appending to `OnSelectedHandler`.
		/// </summary>
		public event EventHandler<SelectedEventArgs> Selected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener, global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor>(
						ref weak_implementor_SetNavigatorScrollListener,
						__CreateIOnNavigatorScrollListenerImplementor,
						SetNavigatorScrollListener,
						(v) => v.OnSelectedHandler += value
				);
			}
			// Removing from `Selected` detaches the Java listener only when every event has no
			// handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListener, global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor>(
						ref weak_implementor_SetNavigatorScrollListener,
						(v) => global::Net.Lucode.Hackware.Magicindicator.NavigatorHelper.IOnNavigatorScrollListenerImplementor.__IsEmpty (v),
						__v => SetNavigatorScrollListener (null),
						(v) => v.OnSelectedHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory passed to `EventHelper`. Passing `this` makes every event raised by the
		/// implementor arrive with this NavigatorHelper as its sender.
		/// </summary>
		IOnNavigatorScrollListenerImplementor __CreateIOnNavigatorScrollListenerImplementor ()
		{
			return new IOnNavigatorScrollListenerImplementor (this);
		}
	}
}
