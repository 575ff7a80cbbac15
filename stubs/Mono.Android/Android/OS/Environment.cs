// Stand-in for Android's android.os.Environment: external storage, always mounted (it is a folder on disk).
namespace Android.OS {
	public static class Environment {
		public const string MediaMounted = "mounted";

		public static Java.IO.File ExternalStorageDirectory => new (System.IO.Path.Combine (Android.Content.Context.DataRoot, "external"));

		public static string GetExternalStorageState (Java.IO.File path) => MediaMounted;
	}
}
