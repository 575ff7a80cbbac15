/*
 * Exposes the Java library's build constants to C# and lets managed code either wrap an existing
 * Java BuildConfig object or create a new one through its no-argument constructor. A single static
 * member table looks up the Java class by its JNI name, and every handle and type property reads
 * from it. Because the values are C# const fields, each is copied into any calling assembly when
 * that assembly compiles, so a changed value only reaches callers after they rebuild.
 */
namespace Com.Tmall.Ultraviewpager {

	[global::Android.Runtime.Register ("com/tmall/ultraviewpager/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const  string ApplicationId = "com.tmall.ultraviewpager";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const  string BuildType = "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const  bool Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const  string Flavor = "";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const  int VersionCode = 10;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const  string VersionName = "0.1.0";
		/// <summary>
		/// Shared by all instances, this table resolves the Java class by name the first time its
		/// peer type is used; class_ref, ThresholdClass and the constructor all depend on it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/tmall/ultraviewpager/BuildConfig", typeof (BuildConfig));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, and transfer decides whether this wrapper
		/// takes ownership of that reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tmall.ultraviewpager']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this wrapper is bound to a Java object, so
			// returning here keeps a second Java instance from being created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the "()V" constructor, SetHandle
			// binds its local reference to this wrapper, and FinishCreateInstance then runs the
			// constructor, so the wrapper already owns the handle when the Java constructor body
			// executes.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
