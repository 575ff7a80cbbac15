/*
 * Exposes a Java build-constant class to C#. The constants are C# consts read without JNI, and the
 * rest binds the type to its Java class so an instance can be wrapped or created.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Scwang.Smart.Refresh.Header.Radar {


	[global::Android.Runtime.Register ("com/scwang/smart/refresh/header/radar/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.scwang.smart.refresh.header.radar";
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0";
		internal new static IntPtr class_ref {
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

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Declared after the properties that read it, which is fine: static field initializers run
		/// before any static member of the class is first used.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/scwang/smart/refresh/header/radar/BuildConfig", typeof (BuildConfig));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object through its no-argument constructor and gives ownership of
			// the local reference to this wrapper before finishing construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
