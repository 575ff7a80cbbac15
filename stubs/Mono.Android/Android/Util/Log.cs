// Stand-in for Android's android.util.Log: writes "level/tag: message" to standard error (Android's logcat).
namespace Android.Util {
	public static class Log {
		static int Write (char level, string tag, string msg) { System.Console.Error.WriteLine ($"{level}/{tag}: {msg}"); return 0; }

		public static int Debug (string tag, string msg) => Write ('D', tag, msg);
		public static int Info (string tag, string msg) => Write ('I', tag, msg);
		public static int Warn (string tag, string msg) => Write ('W', tag, msg);
		public static int Error (string tag, string msg) => Write ('E', tag, msg);
	}
}
