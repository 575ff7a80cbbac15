/*
 * Listens to the default step counter sensor and republishes its readings and accuracy changes as
 * .NET events. The listener is registered only while at least one handler is attached to either
 * event. The first handler added registers it, and removing the last one unregisters it. Activity
 * resume and pause, reported by Xamarin.Essentials, re-register and unregister it, so readings
 * stop while the activity is paused. IsEmpty is the shared test behind all of these paths.
 */
using System;
using Android.App;
using Android.Content;
using Android.Hardware;
using Android.Runtime;
using Java.Lang;

namespace tourism_android.Services
{
    /// <summary>
    /// 感应器服务
    /// </summary>
    public class SensorService : Java.Lang.Object, ISensorEventListener
    {
        /// <summary>
        /// 当前Activity
        /// </summary>
        ContextWrapper Context { get; }
        /// <summary>
        /// 传感器
        /// </summary>
        SensorManager SensorManager { get; }
        /// <summary>
        /// 传感器
        /// </summary>
        Sensor Sensor { get; }
        /// <summary>
        /// 初始化传感器
        /// </summary>
        public SensorService(Context context)
        {
            // The context must be a ContextWrapper; any other type leaves Context null and the
            // next line throws.
            this.Context = context as ContextWrapper;
            SensorManager = this.Context.GetSystemService("sensor") as SensorManager;
            // On a device with no step counter, Sensor is null, and OnResume and OnPause then do
            // nothing.
            Sensor = SensorManager?.GetDefaultSensor(SensorType.StepCounter);
            Xamarin.Essentials.Platform.ActivityStateChanged += Platform_ActivityStateChanged;
        }

        private void Platform_ActivityStateChanged(object sender, Xamarin.Essentials.ActivityStateChangedEventArgs e)
        {
            switch (e.State)
            {
                case Xamarin.Essentials.ActivityState.Resumed:
                    OnResume();
                    break;
                case Xamarin.Essentials.ActivityState.Paused:
                    OnPause();
                    break;
            }
        }

        /// <summary>
        /// 精度改变时发生
        /// </summary>
        /// <param name="sensor"></param>
        /// <param name="accuracy"></param>
        public void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy)
        {
            accuracyChanged?.Invoke(this, new AccuracyChangedEventArgs(sensor, accuracy));
        }
        /// <summary>
        /// 传感器数据发生
        /// </summary>
        /// <param name="e"></param>
        public void OnSensorChanged(SensorEvent e)
        {
            sensorChanged?.Invoke(this, new SensorChangedEventArgs(e));
        }

        private EventHandler<AccuracyChangedEventArgs> accuracyChanged;
        public event EventHandler<AccuracyChangedEventArgs> AccuracyChanged
        {
            add
            {
                // Emptiness is read before adding, so only a handler that takes both events from
                // none to one registers the listener.
                var isempty = IsEmpty;
                accuracyChanged += value;
                if (isempty)
                {
                    OnResume();
                }
            }
            remove
            {
                accuracyChanged -= value;

                // The listener is unregistered only when neither event has a handler left.
                if (IsEmpty)
                {
                    OnPause();
                } 
            }
        }
        private EventHandler<SensorChangedEventArgs> sensorChanged;
        public event EventHandler<SensorChangedEventArgs> SensorChanged
        {
            add
            {
                var isempty = IsEmpty;

                sensorChanged += value;

                if (isempty)
                {
                    OnResume();
                }
            }
            remove
            {
                sensorChanged -= value;

                if (IsEmpty)
                {
                    OnPause();
                }
            }
        }
        /// <summary>
        /// 判断事件是否存在
        /// </summary>
        bool IsEmpty
        {
            get
            {
                if (!(accuracyChanged == null && sensorChanged == null)) return false;
                return true;
            }
        }
        /// <summary>
        /// 重新订阅
        /// </summary>
        void OnResume()
        {
            if (Sensor.IsNull()) return;

            // A resume with no handlers attached does not register, keeping the sensor off until
            // someone subscribes.
            if (IsEmpty) return;

            SensorManager?.RegisterListener(this, Sensor, SensorDelay.Normal);
        }
        /// <summary>
        /// 解除订阅
        /// </summary>
        void OnPause()
        {
            if (Sensor.IsNull()) return;

            // Unregistering happens whenever a sensor exists, even if nothing was registered.
            SensorManager?.UnregisterListener(this, Sensor);
        }
    }
}
