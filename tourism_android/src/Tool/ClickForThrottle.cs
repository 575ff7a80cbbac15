using System;

namespace tourism_android.Tool
{
    /// <summary>
    /// 点击节流: runs a tap's action only when the last one ran at least the given time (500 ms unless
    /// told) before, so repeated taps make one call.
    /// </summary>
    public class ClickForThrottle
    {
        private DateTime _lastTime = DateTime.MinValue;

        public void Throttle(Action action, int milliseconds = 500)
        {
            var now = DateTime.Now;
            if ((now - _lastTime).TotalMilliseconds < milliseconds)
                return;
            _lastTime = now;
            action?.Invoke();
        }
    }
}
