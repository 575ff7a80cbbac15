// Stand-in for Android's android.provider.Settings: the names of the system settings screens the app opens.
namespace Android.Provider {
	public static class Settings {
		public const string ActionRequestIgnoreBatteryOptimizations = "android.settings.REQUEST_IGNORE_BATTERY_OPTIMIZATIONS";
		public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
	}
}
