// Stand-in for Android's android.os.StrictMode: the VM policy set (nothing checks it).
using Android.Runtime;

namespace Android.OS {
	public sealed class StrictMode : Java.Lang.Object {
		public static VmPolicy CurrentVmPolicy { get; private set; }

		public static void SetVmPolicy (VmPolicy policy) => CurrentVmPolicy = policy;

		public sealed class VmPolicy : Java.Lang.Object {
			public sealed class Builder : Java.Lang.Object {
				public VmPolicy Build () => new VmPolicy ();
				public Builder DetectFileUriExposure () => this;
			}
		}
	}
}
