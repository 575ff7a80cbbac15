/*
 * Binds a concrete Java location-manager class so that managed code can create it from an Android
 * Context, start and stop location updates, set options, read the last known location, and attach
 * or detach listeners. Outgoing calls go through the shared peer members, which resolve each Java
 * method from a "name.descriptor" string. The members are virtual, and each is paired with a
 * static n_ callback plus a handler getter named in its Register attribute, so a Java-side call
 * can reach a managed override. The Location event adapts the listener interface to .NET events.
 * It keeps one implementor object, held weakly, registers it through SetLocationListener, and
 * clears it when its last handler is removed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Wrapper {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.wrapper']/class[@name='Inner_3dMap_locationManagerWrapper']"
	[global::Android.Runtime.Register ("com/amap/api/wrapper/Inner_3dMap_locationManagerWrapper", DoNotGenerateAcw=true)]
	public class Inner_3dMap_locationManagerWrapper : global::Java.Lang.Object, global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationManagerBase {

		/// <summary>
		/// Keyed on the Java class name and shared by all instances. It resolves the constructor
		/// and method IDs used by every outgoing call.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/wrapper/Inner_3dMap_locationManagerWrapper", typeof (Inner_3dMap_locationManagerWrapper));

		/// <summary>
		/// Unlike a per-object class reference, this is the class of the bound Java type itself and
		/// is the same for every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding stands for, so it can distinguish this exact type from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; the transfer value says whether this peer takes
		/// over the given reference.
		/// </summary>
		protected Inner_3dMap_locationManagerWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe Inner_3dMap_locationManagerWrapper (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached by the time this body runs, the Java object exists
			// and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Context is passed to Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() is used, so a managed subclass is created as its own Java type. SetHandle
			// takes ownership of the returned local reference before FinishCreateInstance
			// completes the constructor call.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}


		/// <summary>
		/// Cached delegate that lets Java calls to getLastKnownLocation reach a managed override;
		/// created on first request.
		/// </summary>
		static Delegate cb_getLastKnownLocation;
#pragma warning disable 0169
		static Delegate GetGetLastKnownLocationHandler ()
		{
			if (cb_getLastKnownLocation == null)
				cb_getLastKnownLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastKnownLocation);
			return cb_getLastKnownLocation;
		}

		static IntPtr n_GetLastKnownLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the managed result, which the calling JNI frame
			// then owns.
			return JNIEnv.ToLocalJniHandle (__this.LastKnownLocation);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Autonavi.Amap.Mapcore.Inner_3dMap_location LastKnownLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.wrapper']/class[@name='Inner_3dMap_locationManagerWrapper']/method[@name='getLastKnownLocation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLastKnownLocation", "()Lcom/autonavi/amap/mapcore/Inner_3dMap_location;", "GetGetLastKnownLocationHandler")]
			get {
				// The key joins the Java method name and its JNI descriptor; InstanceMethods uses
				// it to find the method ID.
				const string __id = "getLastKnownLocation.()Lcom/autonavi/amap/mapcore/Inner_3dMap_location;";
				try {
				    // TransferLocalRef lets GetObject take ownership of the local reference
				    // returned by the call, so it is not left to leak.
				    return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Inner_3dMap_location> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Resolves the managed peer without taking the caller's reference, then forwards the call
		/// so an override of Destroy runs.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.wrapper']/class[@name='Inner_3dMap_locationManagerWrapper']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			try {
				// No parameters, so the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_;
#pragma warning disable 0169
		static Delegate GetSetLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_Handler ()
		{
			if (cb_setLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_ == null)
				cb_setLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_);
			return cb_setLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_;
		}

		static void n_SetLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the peer and the listener handle are borrowed with DoNotTransfer; the Java
			// caller keeps ownership.
			global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLocationListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.wrapper']/class[@name='Inner_3dMap_locationManagerWrapper']/method[@name='setLocationListener' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.Inner_3dMap_locationListener']]"
		[global::Android.Runtime.Register ("setLocationListener", "(Lcom/autonavi/amap/mapcore/Inner_3dMap_locationListener;)V", "GetSetLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_Handler")]
		public virtual unsafe void SetLocationListener (global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListener? p0)
		{
			const string __id = "setLocationListener.(Lcom/autonavi/amap/mapcore/Inner_3dMap_locationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object before the null test. An implementation
				// that does not derive from Java.Lang.Object throws InvalidCastException here; a
				// null listener is sent as Java null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setLocationOption_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationOption_;
#pragma warning disable 0169
		static Delegate GetSetLocationOption_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationOption_Handler ()
		{
			if (cb_setLocationOption_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationOption_ == null)
				cb_setLocationOption_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocationOption_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationOption_);
			return cb_setLocationOption_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationOption_;
		}

		static void n_SetLocationOption_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Autonavi.Amap.Mapcore.Inner_3dMap_locationOption? p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Inner_3dMap_locationOption> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLocationOption (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.wrapper']/class[@name='Inner_3dMap_locationManagerWrapper']/method[@name='setLocationOption' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.Inner_3dMap_locationOption']]"
		[global::Android.Runtime.Register ("setLocationOption", "(Lcom/autonavi/amap/mapcore/Inner_3dMap_locationOption;)V", "GetSetLocationOption_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationOption_Handler")]
		public virtual unsafe void SetLocationOption (global::Com.Autonavi.Amap.Mapcore.Inner_3dMap_locationOption? p0)
		{
			// Resolved through the same "name.descriptor" key as the other calls in this class.
			const string __id = "setLocationOption.(Lcom/autonavi/amap/mapcore/Inner_3dMap_locationOption;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null option is passed to Java as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_startLocation;
#pragma warning disable 0169
		static Delegate GetStartLocationHandler ()
		{
			if (cb_startLocation == null)
				cb_startLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartLocation);
			return cb_startLocation;
		}

		static void n_StartLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartLocation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.wrapper']/class[@name='Inner_3dMap_locationManagerWrapper']/method[@name='startLocation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startLocation", "()V", "GetStartLocationHandler")]
		public virtual unsafe void StartLocation ()
		{
			// No parameters, so the argument pointer is null.
			const string __id = "startLocation.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_stopLocation;
#pragma warning disable 0169
		static Delegate GetStopLocationHandler ()
		{
			if (cb_stopLocation == null)
				cb_stopLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopLocation);
			return cb_stopLocation;
		}

		static void n_StopLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopLocation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.wrapper']/class[@name='Inner_3dMap_locationManagerWrapper']/method[@name='stopLocation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopLocation", "()V", "GetStopLocationHandler")]
		public virtual unsafe void StopLocation ()
		{
			// No parameters, so the argument pointer is null.
			const string __id = "stopLocation.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_unRegisterLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_;
#pragma warning disable 0169
		static Delegate GetUnRegisterLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_Handler ()
		{
			if (cb_unRegisterLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_ == null)
				cb_unRegisterLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnRegisterLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_);
			return cb_unRegisterLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_;
		}

		static void n_UnRegisterLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the peer and listener from borrowed references before forwarding to the
			// virtual method.
			global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Wrapper.Inner_3dMap_locationManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UnRegisterLocationListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.wrapper']/class[@name='Inner_3dMap_locationManagerWrapper']/method[@name='unRegisterLocationListener' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.Inner_3dMap_locationListener']]"
		[global::Android.Runtime.Register ("unRegisterLocationListener", "(Lcom/autonavi/amap/mapcore/Inner_3dMap_locationListener;)V", "GetUnRegisterLocationListener_Lcom_autonavi_amap_mapcore_Inner_3dMap_locationListener_Handler")]
		public virtual unsafe void UnRegisterLocationListener (global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListener? p0)
		{
			const string __id = "unRegisterLocationListener.(Lcom/autonavi/amap/mapcore/Inner_3dMap_locationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in SetLocationListener, the cast requires a Java.Lang.Object-derived
				// listener; null goes to Java as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Adapts the listener interface to a .NET event: every subscriber shares one implementor
		/// object rather than each getting its own Java listener.
		/// </summary>
		public event EventHandler<global::Com.Autonavi.Amap.Mapcore.Inner_3dMap_locationEventArgs>? Location {
			add {
				// If the weakly held implementor is gone, a new one is created and passed to
				// SetLocationListener. The handler is then appended to that implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListener, global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListenerImplementor> (
						ref weak_implementor_SetLocationListener,
						__CreateIInner_3dMap_locationListenerImplementor,
						SetLocationListener,
						__v => __v.Handler += value);
			}
			// Detaches the handler. When the implementor reports no handlers left, the Java
			// listener is cleared with SetLocationListener(null); UnRegisterLocationListener is
			// not used on this path.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListener, global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListenerImplementor> (
						ref weak_implementor_SetLocationListener,
						global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListenerImplementor.__IsEmpty,
						__v => SetLocationListener (null),
						__v => __v.Handler -= value);
			}
		}

		/// <summary>
		/// Held weakly, so this field alone does not keep the implementor alive. If it has been
		/// collected, the next subscription creates and registers a new one.
		/// </summary>
		WeakReference? weak_implementor_SetLocationListener;

		global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListenerImplementor __CreateIInner_3dMap_locationListenerImplementor ()
		{
			// Passes this wrapper to the implementor, tying the listener it creates to this
			// location manager.
			return new global::Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListenerImplementor (this);
		}
	}
}
