// Stand-in for Android's android.content.pm.PackageManager (and the pm enums the code names): the app itself and the packages set as installed
// (the stand-in's own InstalledPackages: e.g. "com.tencent.mm" for WeChat), among them the other apps' stand-ins put on the device with
// Install, which take the activity intents for their package.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Content.PM {
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object {
		/// <summary>The stand-in's own: the app's package name, version code and name.</summary>
		public static string AppPackageName { get; set; } = "com.welletec.tourism_android";
		public static int AppVersionCode { get; set; } = 1;
		public static string AppVersionName { get; set; } = "1.0";
		/// <summary>The stand-in's own: the other packages on the device.</summary>
		public static HashSet<string> InstalledPackages { get; } = new HashSet<string> ();
		static readonly Dictionary<string, Action<Intent>> apps = new Dictionary<string, Action<Intent>> ();

		/// <summary>The stand-in's own: installs another app's stand-in; Context.StartActivity hands it the intents for its package.</summary>
		public static void Install (string packageName, Action<Intent> startActivity)
		{
			InstalledPackages.Add (packageName);
			apps [packageName] = startActivity;
		}

		internal static Action<Intent> App (string packageName) => packageName != null && apps.TryGetValue (packageName, out var app) ? app : null;

		static IEnumerable<string> All => new [] { AppPackageName }.Concat (InstalledPackages);

		public IList<PackageInfo> GetInstalledPackages (PackageInfoFlags flags) => All.Select (Info).ToList ();

		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
			=> All.Contains (packageName) ? Info (packageName) : throw new NameNotFoundException (packageName);

		public Intent GetLaunchIntentForPackage (string packageName)
			=> All.Contains (packageName) ? new Intent (Intent.ActionMain).SetPackage (packageName) : null;

		static PackageInfo Info (string name) => name == AppPackageName
			? new PackageInfo { PackageName = name, VersionCode = AppVersionCode, VersionName = AppVersionName }
			: new PackageInfo { PackageName = name, VersionCode = 1, VersionName = "1.0" };

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public class NameNotFoundException : Java.Lang.Exception {
			public NameNotFoundException (string name) : base (name) {}
		}
	}

	[System.Flags]
	public enum PackageInfoFlags { Activities = 1 }

	public enum Permission { Denied = -1, Granted = 0 }

	[System.Flags]
	public enum ConfigChanges { Keyboard = 0x10, KeyboardHidden = 0x20, Orientation = 0x80, ScreenLayout = 0x100, UiMode = 0x200, ScreenSize = 0x400, SmallestScreenSize = 0x800 }

	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }
}
