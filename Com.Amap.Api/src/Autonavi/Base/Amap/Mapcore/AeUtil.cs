/*
 * Binds a Java utility class made up of string and boolean constants, one static boolean field,
 * and static methods that take an Android Context. The constants are C# const values, so callers
 * get them compiled in and never read the Java fields at run time. IsNaviSoLoaded, by contrast,
 * reads or writes the Java static field on every access. The methods send their arguments through
 * the shared _members table: InitResource wraps the returned Java object as a
 * GLMapEngine.InitParam, and LoadLib returns the Java boolean unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Autonavi.Base.AE.Gmap;
using Java.Interop;

namespace Com.Autonavi.Base.Amap.Mapcore {
	[global::Android.Runtime.Register ("com/autonavi/base/amap/mapcore/AeUtil", DoNotGenerateAcw=true)]
	public class AeUtil : global::Java.Lang.Object {
		/// <summary>
		/// Register links this constant to the Java field of that name for the binding, but the
		/// value used in C# is the one fixed here.
		/// </summary>
		[global::Android.Runtime.Register ("CONFIGNAME")]
		public const string Configname = "GNaviConfig.xml";

		[global::Android.Runtime.Register ("IS_AE")]
		public const bool IsAe = true;

		[global::Android.Runtime.Register ("RESZIPNAME")]
		public const string Reszipname = "res.zip";

		[global::Android.Runtime.Register ("ROOTPATH")]
		public const string Rootpath = "/amap/";

		[global::Android.Runtime.Register ("ROOT_DATA_PATH_NAME")]
		public const string RootDataPathName = "data_v6";

		[global::Android.Runtime.Register ("ROOT_DATA_PATH_OLD_NAME")]
		public const string RootDataPathOldName = "data";

		[global::Android.Runtime.Register ("SO_FILENAME")]
		public const string SoFilename = "AMapSDK_MAP_v7_6_0";

		[global::Android.Runtime.Register ("SO_FILENAME_NAVI")]
		public const string SoFilenameNavi = "AMapSDK_NAVI_v6_5_0";

		[global::Android.Runtime.Register ("isNaviSoLoaded")]
		public static unsafe bool IsNaviSoLoaded {
			get {
				// The .Z suffix is the JNI type code for boolean. Nothing is cached, so a change
				// made from Java is seen on the next read.
				return _members.StaticFields.GetBooleanValue ("isNaviSoLoaded.Z");
			}
			set {
				_members.StaticFields.SetValue ("isNaviSoLoaded.Z", value);
			}
		}

		/// <summary>
		/// Static initialisation sets this before any member can run, even though IsNaviSoLoaded
		/// appears earlier in the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/base/amap/mapcore/AeUtil", typeof (AeUtil));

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

		protected AeUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AeUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("initCrashHandle", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void InitCrashHandle (global::Android.Content.Context? p0, bool p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null Context is sent as a Java null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("initCrashHandle.(Landroid/content/Context;Z)V", __args);
		}


		[global::Android.Runtime.Register ("initResource", "(Landroid/content/Context;)Lcom/autonavi/base/ae/gmap/GLMapEngine$InitParam;", "")]
		public static unsafe global::Com.Autonavi.Base.AE.Gmap.GLMapEngine.InitParam? InitResource (global::Android.Content.Context? p0)
		{
			const string __id = "initResource.(Landroid/content/Context;)Lcom/autonavi/base/ae/gmap/GLMapEngine$InitParam;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the local reference from Java to the returned wrapper, so no
			// separate delete is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Base.AE.Gmap.GLMapEngine.InitParam?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("loadLib", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool LoadLib (global::Android.Content.Context? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("loadLib.(Landroid/content/Context;)Z", __args);
		}

		[global::Android.Runtime.Register ("readAssetsFileAndSave", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "")]
		public static unsafe void ReadAssetsFileAndSave (string? p0, string? p1, global::Android.Content.Context? p2)
		{
			// Both strings become Java strings before the call, and the Context goes by its
			// existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("readAssetsFileAndSave.(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", __args);
			} finally {
				// Unlike the array arguments, nothing is copied back, because Java strings cannot
				// be changed. Both local references are deleted whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
