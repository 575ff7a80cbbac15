// Stand-in for Android's android.widget.OverScroller: a scroll that can be stopped where it ends.
using Android.Content;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/OverScroller", DoNotGenerateAcw = true)]
	public class OverScroller : Java.Lang.Object {
		readonly Scroller scroller;

		public OverScroller (Context context) { scroller = new Scroller (context); }

		public bool IsFinished => scroller.IsFinished;
		public void StartScroll (int startX, int startY, int dx, int dy, int duration) => scroller.StartScroll (startX, startY, dx, dy, duration);
		/// <summary>
		/// Positions advance linearly over the duration here, unlike Android's OverScroller, which
		/// eases them by default.
		/// </summary>
		public bool ComputeScrollOffset () => scroller.ComputeScrollOffset ();
		public void AbortAnimation () => scroller.AbortAnimation ();
	}
}
