// Stand-in for Android's android.os.PowerManager: which packages are exempt from battery optimisation.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/PowerManager", DoNotGenerateAcw = true)]
	public sealed class PowerManager : Java.Lang.Object {
		/// <summary>The stand-in's own: the packages the user let ignore battery optimisations.</summary>
		public static HashSet<string> IgnoringPackages { get; } = new HashSet<string> ();

		public bool IsIgnoringBatteryOptimizations (string packageName) => IgnoringPackages.Contains (packageName);
	}
}
