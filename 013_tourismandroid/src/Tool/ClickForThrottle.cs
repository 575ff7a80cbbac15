using System;

namespace tourism_android.Tool
{
    /// <summary>
    /// 点击节流: runs a tap's action only when the last one ran at least 500 ms before, so repeated
    /// taps make one call.
    /// </summary>
    public class ClickForThrottle
    {
        private DateTime _lastTime = DateTime.MinValue;

        public void Throttle(Action action)
        {
            var now = DateTime.Now;
            if ((now - _lastTime).TotalMilliseconds < 500)
                return;
            _lastTime = now;
            action?.Invoke();
        }
    }
}
