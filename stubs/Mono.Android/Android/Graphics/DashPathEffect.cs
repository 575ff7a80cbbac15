// Stand-in for Android's android.graphics.DashPathEffect: a line broken into dashes.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/DashPathEffect", DoNotGenerateAcw = true)]
	public class DashPathEffect : PathEffect {
		public DashPathEffect (float [] intervals, float phase) { Intervals = intervals; Phase = phase; }

		public float [] Intervals { get; }
		public float Phase { get; }
	}
}
