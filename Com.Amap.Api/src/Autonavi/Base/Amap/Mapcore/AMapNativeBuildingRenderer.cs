/*
 * Binds a Java class whose static methods receive longs, arrays and a BuildingOverlayOptions
 * object through JNI. NativeCreate returns a long, and every other static method takes a long as
 * its first parameter and passes it through unchanged. The wrapper keeps no state of its own
 * beyond the shared _members table, so any pairing or ordering of these calls is left to the Java
 * side. Array parameters are copied into Java arrays before each call and copied back afterwards,
 * so the caller's arrays show any writes made in Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Base.Amap.Mapcore {
	[global::Android.Runtime.Register ("com/autonavi/base/amap/mapcore/AMapNativeBuildingRenderer", DoNotGenerateAcw=true)]
	public class AMapNativeBuildingRenderer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/base/amap/mapcore/AMapNativeBuildingRenderer", typeof (AMapNativeBuildingRenderer));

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

		protected AMapNativeBuildingRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AMapNativeBuildingRenderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, for example by a subclass
			// or by the runtime, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("addBuildingOptions", "(JLcom/amap/api/maps/model/BuildingOverlayOptions;)V", "")]
		public static unsafe void AddBuildingOptions (long p0, global::Com.Amap.Api.Maps.Model.BuildingOverlayOptions? p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null options object is sent to Java as a null reference instead of failing on the
			// managed side.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod ("addBuildingOptions.(JLcom/amap/api/maps/model/BuildingOverlayOptions;)V", __args);
		}

		[global::Android.Runtime.Register ("nativeClearBuildingOptions", "(J)V", "")]
		public static unsafe void NativeClearBuildingOptions (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeClearBuildingOptions.(J)V", __args);
		}

		[global::Android.Runtime.Register ("nativeCreate", "()J", "")]
		public static unsafe long NativeCreate ()
		{
			const string __id = "nativeCreate.()J";
			// The method takes no arguments, so null replaces the argument buffer, and the Java
			// long comes back directly as a C# long.
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("nativeDestory", "(J)V", "")]
		public static unsafe void NativeDestory (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeDestory.(J)V", __args);
		}

		[global::Android.Runtime.Register ("nativeSetGLShaderManager", "(JJ)V", "")]
		public static unsafe void NativeSetGLShaderManager (long p0, long p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("nativeSetGLShaderManager.(JJ)V", __args);
		}

		[global::Android.Runtime.Register ("render", "(J[F[FIIF[I)V", "")]
		public static unsafe void Render (long p0, float[]? p1, float[]? p2, int p3, int p4, float p5, int[]? p6)
		{
			// Each array argument becomes its own Java array, while p3, p4 and p5 are passed by
			// value.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// The argument order must match the signature (J[F[FIIF[I)V: a long, two float
				// arrays, two ints, a float and then an int array.
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (native_p6);
				_members.StaticMethods.InvokeVoidMethod ("render.(J[F[FIIF[I)V", __args);
			} finally {
				// Each non-null array is copied back and its local reference deleted on its own,
				// so a null p1 does not stop p2 or p6 from being synchronised.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}

				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}

				if (p6 != null) {
					JNIEnv.CopyArray (native_p6, p6);
					JNIEnv.DeleteLocalRef (native_p6);
				}
			}
		}

		[global::Android.Runtime.Register ("setCurTileIDs", "(J[I)V", "")]
		public static unsafe void SetCurTileIDs (long p0, int[]? p1)
		{
			// As in Render, the tile IDs go to Java as a copied int array, and any changes Java
			// makes are copied back in the finally block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("setCurTileIDs.(J[I)V", __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}
