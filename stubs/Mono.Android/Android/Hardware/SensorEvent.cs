// Stand-in for Android's android.hardware.SensorEvent (and SensorStatus): one reading of a sensor.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Hardware {
	[Register ("android/hardware/SensorEvent", DoNotGenerateAcw = true)]
	public class SensorEvent : Java.Lang.Object {
		internal SensorEvent (Sensor sensor, float [] values, SensorStatus accuracy) { Sensor = sensor; Values = values; Accuracy = accuracy; }

		public Sensor Sensor { get; }
		public IList<float> Values { get; }
		public SensorStatus Accuracy { get; }
		/// <summary>
		/// Wall-clock nanoseconds here (UTC ticks × 100), unlike Android's sensor timestamps.
		/// </summary>
		public long Timestamp { get; } = System.DateTime.UtcNow.Ticks * 100;
	}

	public enum SensorStatus { NoContact = -1, Unreliable = 0, AccuracyLow = 1, AccuracyMedium = 2, AccuracyHigh = 3 }
}
