// Stand-in for Android's android.widget.Scroller: a scroll from a point by a distance over a duration, computed
// against the clock.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/Scroller", DoNotGenerateAcw = true)]
	public class Scroller : Java.Lang.Object {
		int startX, startY, dx, dy, duration;
		DateTime start;

		public Scroller (Context context) { IsFinished = true; }

		public int CurrX { get; private set; }
		public int CurrY { get; private set; }
		public bool IsFinished { get; private set; }

		public void StartScroll (int startX, int startY, int dx, int dy, int duration)
		{
			(this.startX, this.startY, this.dx, this.dy, this.duration) = (startX, startY, dx, dy, duration);
			(CurrX, CurrY, start, IsFinished) = (startX, startY, DateTime.UtcNow, false);
		}

		/// <summary>Moves to where the scroll is now; false once it had already finished.</summary>
		public bool ComputeScrollOffset ()
		{
			if (IsFinished)
				return false;
			var t = duration <= 0 ? 1 : Math.Min (1, (DateTime.UtcNow - start).TotalMilliseconds / duration);
			CurrX = startX + (int) Math.Round (dx * t);
			CurrY = startY + (int) Math.Round (dy * t);
			IsFinished = t >= 1;
			return true;
		}

		public void AbortAnimation ()
		{
			(CurrX, CurrY, IsFinished) = (startX + dx, startY + dy, true);
		}
	}
}
