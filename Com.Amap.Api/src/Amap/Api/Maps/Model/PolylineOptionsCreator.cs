/*
 * Binds the Java class PolylineOptionsCreator, a Parcelable creator for PolylineOptions, so that
 * managed code can call it through JNI and Java can call back into managed overrides. Calls from
 * managed code pass the arguments through the shared _members table to the Java virtual methods.
 * Calls from Java arrive through the static n_ callbacks. Each callback delegate is built lazily
 * by the handler method named in the matching Register attribute. The callback resolves the
 * managed peer and forwards to the same virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptionsCreator']"
	[Register ("com/amap/api/maps/model/PolylineOptionsCreator", DoNotGenerateAcw=true)]
	public class PolylineOptionsCreator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
		
		#region Constructors
		
		[Register (".ctor", "()V", "")]
		public unsafe PolylineOptionsCreator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this peer is already bound to a Java object, so a second Java
			// instance is never created for it.
			if (Handle != IntPtr.Zero)
				return;
			

			// Passing GetType lets a managed subclass create an instance of its own Java type; the
			// handle must be set before FinishCreateInstance runs the Java constructor on it.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		#endregion
		#region Fields
		
		/// <summary>
		/// One member table per class caches the JNI class and method lookups used by every call
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/PolylineOptionsCreator", typeof (PolylineOptionsCreator));
		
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected PolylineOptionsCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		#endregion
		
		static Delegate cb_createFromParcel_Landroid_os_Parcel_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI callback delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetCreateFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_createFromParcel_Landroid_os_Parcel_ == null)
				cb_createFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFromParcel_Landroid_os_Parcel_);
			return cb_createFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Looks up managed wrappers for the receiver and the parcel without taking ownership of
		/// either reference. It runs the possibly overridden CreateFromParcel and returns the
		/// result to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptionsCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.CreateFromParcel (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		[Register ("createFromParcel", "(Landroid/os/Parcel;)Lcom/amap/api/maps/model/PolylineOptions;", "GetCreateFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel? p0)
		{
			// The id joins the Java method name with its JNI signature; the Java return type is
			// PolylineOptions, but the result is wrapped here only as Java.Lang.Object.
			const string __id = "createFromParcel.(Landroid/os/Parcel;)Lcom/amap/api/maps/model/PolylineOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		static Delegate cb_newArray_I;
#pragma warning disable 0169
		static Delegate GetNewArray_IHandler ()
		{
			if (cb_newArray_I == null)
				cb_newArray_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_NewArray_I);
			return cb_newArray_I;
		}

		/// <summary>
		/// Converts the managed array returned by the override into a new Java array for the Java
		/// caller.
		/// </summary>
		static IntPtr n_NewArray_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptionsCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NewArray (p0));
		}
#pragma warning restore 0169
		[Register ("newArray", "(I)[Lcom/amap/api/maps/model/PolylineOptions;", "GetNewArray_IHandler")]
		public virtual unsafe global::Java.Lang.Object[]? NewArray (int p0)
		{
			const string __id = "newArray.(I)[Lcom/amap/api/maps/model/PolylineOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java array is copied into a managed PolylineOptions array, and this
				// method takes over the local reference.
				return (global::Com.Amap.Api.Maps.Model.PolylineOptions[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amap.Api.Maps.Model.PolylineOptions));
			} finally {
			}
		}
		
	}
}
