// Stand-in for Android's android.hardware.SensorEventListener, and the event arguments Xamarin makes of its calls.
using System;
using Android.Runtime;

namespace Android.Hardware {
	[Register ("android/hardware/SensorEventListener", DoNotGenerateAcw = true)]
	public interface ISensorEventListener : IJavaObject {
		void OnAccuracyChanged (Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
		void OnSensorChanged (SensorEvent e);
	}

	public class SensorChangedEventArgs : EventArgs {
		public SensorChangedEventArgs (SensorEvent e) { Event = e; }

		public SensorEvent Event { get; }
	}

	public class AccuracyChangedEventArgs : EventArgs {
		public AccuracyChangedEventArgs (Sensor sensor, SensorStatus accuracy) { Sensor = sensor; Accuracy = accuracy; }

		public Sensor Sensor { get; }
		public SensorStatus Accuracy { get; }
	}
}
