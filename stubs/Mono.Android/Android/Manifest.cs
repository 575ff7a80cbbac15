// Stand-in for Android's android.Manifest: the permission names the code asks for.
namespace Android {
	public static partial class Manifest {
		public static partial class Permission {
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string ActivityRecognition = "android.permission.ACTIVITY_RECOGNITION";
			public const string Camera = "android.permission.CAMERA";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string RequestIgnoreBatteryOptimizations = "android.permission.REQUEST_IGNORE_BATTERY_OPTIMIZATIONS";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
