// Stand-in for Android's android.hardware.SensorManager: the device's sensors (a step counter) and the listeners
// registered on them. The stand-in's own Report hands a reading to the listeners of that sensor, as the hardware does.
// The step counter keeps its count (the stand-in's own SetStepCount sets it, e.g. from the launcher): a listener
// registered on it gets the current count at once, and each new count, on the main looper as Android delivers them.
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Hardware {
	[Register ("android/hardware/SensorManager", DoNotGenerateAcw = true)]
	public class SensorManager : Java.Lang.Object {
		readonly List<Sensor> sensors = new List<Sensor> { new Sensor (SensorType.StepCounter, "Step Counter") };
		readonly List<(ISensorEventListener Listener, Sensor Sensor)> listeners = new List<(ISensorEventListener, Sensor)> ();
		float steps;

		/// <summary>The device's sensor manager (the one Context.GetSystemService gives).</summary>
		internal static SensorManager Device { get; } = new SensorManager ();

		public Sensor GetDefaultSensor (SensorType type) => sensors.FirstOrDefault (s => s.Type == type);

		public bool RegisterListener (ISensorEventListener listener, Sensor sensor, SensorDelay samplingPeriod)
		{
			if (sensor == null || listeners.Contains ((listener, sensor)))
				return sensor != null;
			listeners.Add ((listener, sensor));
			if (sensor.Type == SensorType.StepCounter)
				new Handler (Looper.MainLooper).Post (() => {
					if (listeners.Contains ((listener, sensor)))
						listener.OnSensorChanged (new SensorEvent (sensor, new [] { steps }, SensorStatus.AccuracyHigh));
				});
			return true;
		}

		public void UnregisterListener (ISensorEventListener listener, Sensor sensor) => listeners.Remove ((listener, sensor));
		public void UnregisterListener (ISensorEventListener listener) => listeners.RemoveAll (l => l.Listener == listener);

		/// <summary>The stand-in's own: a reading of the sensor, handed to its listeners; how many got it.</summary>
		public int Report (SensorType type, params float [] values)
		{
			var sensor = GetDefaultSensor (type);
			var targets = listeners.Where (l => l.Sensor == sensor).Select (l => l.Listener).ToList ();
			var e = new SensorEvent (sensor, values, SensorStatus.AccuracyHigh);
			foreach (var l in targets)
				l.OnSensorChanged (e);
			return targets.Count;
		}

		/// <summary>The stand-in's own: the device's step counter reaches steps (steps since boot); its listeners get the
		/// reading on the main looper.</summary>
		public static void SetStepCount (float steps)
		{
			Device.steps = steps;
			new Handler (Looper.MainLooper).Post (() => Device.Report (SensorType.StepCounter, steps));
		}
	}

	public enum SensorDelay { Fastest = 0, Game = 1, Ui = 2, Normal = 3 }
}
