/*
 * Exposes one static JNI call that passes a byte array to the Java class and returns the result as
 * an array of LinkInfo wrappers. Every call goes through the shared _members table, which finds
 * the Java class and method by name and signature, and the public constructor creates a Java
 * instance only when no handle is set yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Base.Amap.Mapcore {
	[global::Android.Runtime.Register ("com/autonavi/base/amap/mapcore/AMapEtaDecoder", DoNotGenerateAcw=true)]
	public class AMapEtaDecoder : global::Java.Lang.Object {
		/// <summary>
		/// Built from the Java class name; the constructor, the handle properties and NativeDecode
		/// all resolve through this one cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/base/amap/mapcore/AMapEtaDecoder", typeof (AMapEtaDecoder));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected AMapEtaDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AMapEtaDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		[global::Android.Runtime.Register ("nativeDecode", "([B)[Lcom/autonavi/base/amap/mapcore/LinkInfo;", "")]
		public static unsafe global::Com.Autonavi.Base.Amap.Mapcore.LinkInfo[]? NativeDecode (byte[]? p0)
		{
			const string __id = "nativeDecode.([B)[Lcom/autonavi/base/amap/mapcore/LinkInfo;";
			// The managed bytes are copied into a new Java array, so Java works on its own copy
			// rather than on the managed buffer.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned local reference to the conversion, so the
				// code does not delete it separately.
				return (global::Com.Autonavi.Base.Amap.Mapcore.LinkInfo[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Autonavi.Base.Amap.Mapcore.LinkInfo));
			} finally {
				// Copying back makes any writes Java made to the array show up in p0. Doing it in
				// finally means the local reference is freed even when the call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}
