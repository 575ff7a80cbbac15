/*
 * Exposes the Java BuildConfig constants of the indicator library to .NET as C# constants, and
 * creates the Java object when the class is constructed directly.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator {
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		[Register (".ctor", "()V", "")]public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this wrapper, so a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The ()V constructor takes no arguments, so the argument array is empty. The
				// object is started, then bound with SetHandle (which takes over the local
				// reference), then finished, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Shared lookup of the Java class, used by class_ref, JniPeerMembers, ThresholdClass and
		/// the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Wraps a Java object that already exists; transfer states who owns the reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Fields
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "net.lucode.hackware.magicindicator";

		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		/// <summary>
		/// Because these are const, their values are copied into calling code when that code is
		/// compiled, so a caller keeps the value it was built with.
		/// </summary>
		[Register ("DEBUG")]
		public const bool Debug = false;

		[Register ("FLAVOR")]
		public const string Flavor = "";

		[Register ("VERSION_CODE")]
		public const int VersionCode = -1;

		[Register ("VERSION_NAME")]
		public const string VersionName = "";
	}
}
