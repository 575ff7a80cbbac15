// Stand-in for Android's android.content.Context: the app's environment. One device: its system services, its
// package (PackageManager), its folders (under Context.DataRoot: the setting TOURISM_ANDROID_DATA, or a folder in the
// temp directory), its granted permissions and the activities started (an activity class in the app is created and
// run through its lifecycle on the main looper; an intent for an app installed with PackageManager.Install, or a
// chooser over one, is handed to that app on the main looper; any other intent is only recorded in StartedIntents).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		public const string ClipboardService = "clipboard";
		public const string InputMethodService = "input_method";
		public const string LocationService = "location";
		public const string PowerService = "power";
		public const string SensorService = "sensor";
		public const string WindowService = "window";

		static readonly ConcurrentDictionary<string, Java.Lang.Object> services = new ConcurrentDictionary<string, Java.Lang.Object> ();
		static readonly HashSet<string> granted = new HashSet<string> ();

		/// <summary>The stand-in's own: the folder that holds the app's files and caches.</summary>
		public static string DataRoot { get; set; } = System.Environment.GetEnvironmentVariable ("TOURISM_ANDROID_DATA") ?? System.IO.Path.Combine (System.IO.Path.GetTempPath (), "tourism_android");
		/// <summary>The stand-in's own: the intents handed to StartActivity that no app activity took, in order.</summary>
		public static List<Intent> StartedIntents { get; } = new List<Intent> ();

		public Context () {}
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual Context ApplicationContext => Android.App.Application.Context ?? this;
		public virtual Resources Resources => Resources.System;
		public virtual Resources.Theme Theme => theme ??= Resources.NewTheme ();
		Resources.Theme theme;
		public virtual string PackageName => PackageManager.AppPackageName;
		public virtual PackageManager PackageManager { get; } = new PackageManager ();
		public virtual ContentResolver ContentResolver { get; } = new ContentResolver ();
		public virtual AssetManager Assets { get; } = new AssetManager ();

		public virtual Java.IO.File ExternalCacheDir => Dir ("external", "cache");
		public virtual Java.IO.File CacheDir => Dir ("cache");
		public virtual Java.IO.File FilesDir => Dir ("files");
		public virtual Java.IO.File GetExternalFilesDir (string type) => string.IsNullOrEmpty (type) ? Dir ("external", "files") : Dir ("external", "files", type);
		public virtual Java.IO.File [] GetExternalCacheDirs () => new [] { ExternalCacheDir };

		static Java.IO.File Dir (params string [] parts)
		{
			var path = System.IO.Path.Combine (DataRoot, System.IO.Path.Combine (parts));
			System.IO.Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		public virtual Java.Lang.Object GetSystemService (string name) => services.GetOrAdd (name, n => n switch {
			ClipboardService => new ClipboardManager (),
			InputMethodService => new Android.Views.InputMethods.InputMethodManager (),
			PowerService => new PowerManager (),
			SensorService => Android.Hardware.SensorManager.Device,
			_ => null,
		});

		public string GetString (int resId) => Resources.GetString (resId);

		public virtual Permission CheckSelfPermission (string permission)
		{
			lock (granted)
				return granted.Contains (permission) ? Permission.Granted : Permission.Denied;
		}

		/// <summary>Grants the permissions that the setting TOURISM_DENIED_PERMISSIONS (comma-separated) does not refuse; the answer for each.</summary>
		internal static Permission [] Grant (string [] permissions)
		{
			var denied = (System.Environment.GetEnvironmentVariable ("TOURISM_DENIED_PERMISSIONS") ?? "").Split (',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
			var result = new Permission [permissions.Length];
			lock (granted)
				for (int i = 0; i < permissions.Length; i++) {
					if (Array.IndexOf (denied, permissions [i]) < 0)
						granted.Add (permissions [i]);
					result [i] = granted.Contains (permissions [i]) ? Permission.Granted : Permission.Denied;
				}
			return result;
		}

		public virtual void StartActivity (Intent intent)
		{
			if (intent.Component?.Type is Type type && typeof (Android.App.Activity).IsAssignableFrom (type)) {
				var activity = (Android.App.Activity) Activator.CreateInstance (type);
				activity.Intent = intent;
				Looper.MainLooper.Enqueue (() => activity.PerformLaunch (null));
				return;
			}
			// A chooser over an intent for one app leaves the user that app to pick.
			var target = intent.Action == Intent.ActionChooser && intent.GetParcelableExtra (Intent.ExtraIntent) is Intent chosen ? chosen : intent;
			if (PackageManager.App (target.Component?.PackageName ?? target.Package) is Action<Intent> app) {
				Looper.MainLooper.Enqueue (() => app (target));
				return;
			}
			lock (StartedIntents)
				StartedIntents.Add (intent);
		}
	}
}
