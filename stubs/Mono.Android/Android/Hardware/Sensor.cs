// Stand-in for Android's android.hardware.Sensor (and SensorType): one sensor of the device.
using Android.Runtime;

namespace Android.Hardware {
	[Register ("android/hardware/Sensor", DoNotGenerateAcw = true)]
	public sealed class Sensor : Java.Lang.Object {
		internal Sensor (SensorType type, string name) { Type = type; Name = name; }

		public SensorType Type { get; }
		public string Name { get; }
	}

	public enum SensorType { Accelerometer = 1, MagneticField = 2, Orientation = 3, StepDetector = 18, StepCounter = 19 }
}
