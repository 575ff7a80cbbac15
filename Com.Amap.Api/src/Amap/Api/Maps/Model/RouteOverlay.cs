/*
 * Binds the Java RouteOverlay, which is built around a BaseRouteOverlay, for use from managed
 * code. AddRouteItem copies the route property array into a new Java array and passes it to Java
 * with four scalar values. Afterwards it copies the Java array back into the caller's array.
 * Remove and RemoveRouteName forward to Java with no arguments. Each virtual method also has a
 * static n_ callback and a lazily built delegate, so that Java calls reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='RouteOverlay']"
	[Register ("com/amap/api/maps/model/RouteOverlay", DoNotGenerateAcw=true)]
	public class RouteOverlay : global::Java.Lang.Object {
		
		#region Constructors
		
		[Register (".ctor", "(Lcom/autonavi/ae/gmap/gloverlay/BaseRouteOverlay;)V", "")]
		public unsafe RouteOverlay (global::Com.Autonavi.AE.Gmap.Gloverlay.BaseRouteOverlay? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer already has a handle.
			if (Handle != IntPtr.Zero)
				return;
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null BaseRouteOverlay reaches the Java constructor as a null reference.
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : p0.Handle);
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/autonavi/ae/gmap/gloverlay/BaseRouteOverlay;)V", this.GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/autonavi/ae/gmap/gloverlay/BaseRouteOverlay;)V", this, __args);
		}
		
		#endregion
		#region Fields
		

		/// <summary>
		/// Shared cache of the JNI class and method lookups for RouteOverlay.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/RouteOverlay", typeof (RouteOverlay));
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		#endregion
		#region Internal Implementation
		
		/// <summary>
		/// Used to wrap a Java RouteOverlay that already exists instead of constructing one.
		/// </summary>
		protected RouteOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		#endregion
		
		static Delegate cb_addRouteItem_IarrayLcom_autonavi_ae_gmap_gloverlay_GLRouteProperty_ZJI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the addRouteItem callback delegate once and then returns the cached one.
		/// </summary>
		static Delegate GetAddRouteItem_IarrayLcom_autonavi_ae_gmap_gloverlay_GLRouteProperty_ZJIHandler ()
		{
			if (cb_addRouteItem_IarrayLcom_autonavi_ae_gmap_gloverlay_GLRouteProperty_ZJI == null)
				cb_addRouteItem_IarrayLcom_autonavi_ae_gmap_gloverlay_GLRouteProperty_ZJI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZJI_V) n_AddRouteItem_IarrayLcom_autonavi_ae_gmap_gloverlay_GLRouteProperty_ZJI);
			return cb_addRouteItem_IarrayLcom_autonavi_ae_gmap_gloverlay_GLRouteProperty_ZJI;
		}

		/// <summary>
		/// Java-to-managed path for addRouteItem.
		/// </summary>
		static void n_AddRouteItem_IarrayLcom_autonavi_ae_gmap_gloverlay_GLRouteProperty_ZJI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, long p3, int p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a new managed array without taking ownership of the
			// Java reference.
			var p1 = (global::Com.Autonavi.AE.Gmap.Gloverlay.GLRouteProperty[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Autonavi.AE.Gmap.Gloverlay.GLRouteProperty));
			__this.AddRouteItem (p0, p1, p2, p3, p4);
			// Writes the managed elements back into the Java array, so changes made by an override
			// are seen by the Java caller.
			if (p1 != null) {
				JNIEnv.CopyArray (p1, native_p1);}
		}
#pragma warning restore 0169
		[Register ("addRouteItem", "(I[Lcom/autonavi/ae/gmap/gloverlay/GLRouteProperty;ZJI)V", "GetAddRouteItem_IarrayLcom_autonavi_ae_gmap_gloverlay_GLRouteProperty_ZJIHandler")]
		public virtual unsafe void AddRouteItem (int p0, global::Com.Autonavi.AE.Gmap.Gloverlay.GLRouteProperty[]? p1, bool p2, long p3, int p4)
		{
			// Makes a Java copy of the managed array; Java receives this copy, not p1 itself.
			var native_p1 = JNIEnv.NewArray (p1);
			const string __id = "addRouteItem.(I[Lcom/autonavi/ae/gmap/gloverlay/GLRouteProperty;ZJI)V";
			try {
				// Arguments follow the Java signature order: int, array, boolean, long, int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws. It copies the Java array contents back into
				// p1, so changes made on the Java side reach the caller, and then releases the
				// local reference. When p1 is null, both steps are skipped.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
		
		static Delegate cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}

		/// <summary>
		/// Resolves the managed peer and runs the possibly overridden Remove.
		/// </summary>
		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove ();
		}
#pragma warning restore 0169
		[Register ("remove", "()V", "GetRemoveHandler")]
		public virtual unsafe void Remove ()
		{
			const string __id = "remove.()V";
			// Passes no arguments, so a null argument pointer is enough.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		static Delegate cb_removeRouteName;
#pragma warning disable 0169
		static Delegate GetRemoveRouteNameHandler ()
		{
			if (cb_removeRouteName == null)
				cb_removeRouteName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveRouteName);
			return cb_removeRouteName;
		}

		/// <summary>
		/// Java-to-managed path for removeRouteName, dispatched to the managed virtual method.
		/// </summary>
		static void n_RemoveRouteName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveRouteName ();
		}
#pragma warning restore 0169
		[Register ("removeRouteName", "()V", "GetRemoveRouteNameHandler")]
		public virtual unsafe void RemoveRouteName ()
		{
			const string __id = "removeRouteName.()V";
			// Forwards to the Java removeRouteName with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
	}
}
