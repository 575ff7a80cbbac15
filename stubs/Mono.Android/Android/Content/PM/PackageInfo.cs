// Stand-in for Android's android.content.pm.PackageInfo: a package's name and version.
using Android.Runtime;

namespace Android.Content.PM {
	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public class PackageInfo : Java.Lang.Object {
		public string PackageName { get; set; }
		public int VersionCode { get; set; }
		public string VersionName { get; set; }
		public long LongVersionCode => VersionCode;
	}
}
