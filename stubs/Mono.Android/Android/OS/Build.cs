// Stand-in for Android's android.os.Build: the device this runs on (a generic one, on the newest API level the code checks).
namespace Android.OS {
	public static class Build {
		public static string Brand { get; set; } = "generic";
		public static string Manufacturer { get; set; } = "unknown";
		public static string Model { get; set; } = "Stand-in";

		public static class VERSION {
			public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Q;
			public static string Release { get; set; } = "10";
		}
	}

	public enum BuildVersionCodes { JellyBeanMr2 = 18, Kitkat = 19, Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29 }
}
