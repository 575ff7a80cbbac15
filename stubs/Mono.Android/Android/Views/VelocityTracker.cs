// Stand-in for Android's android.view.VelocityTracker: the speed of the last two movements added, in pixels per unit.
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/VelocityTracker", DoNotGenerateAcw = true)]
	public sealed class VelocityTracker : Java.Lang.Object {
		float x0, y0, x1, y1;
		int count;

		public static VelocityTracker Obtain () => new VelocityTracker ();

		public float XVelocity { get; private set; }
		public float YVelocity { get; private set; }

		public void AddMovement (MotionEvent e) { x0 = x1; y0 = y1; x1 = e.RawX; y1 = e.RawY; count++; }
		public void ComputeCurrentVelocity (int units) { XVelocity = count > 1 ? x1 - x0 : 0; YVelocity = count > 1 ? y1 - y0 : 0; }
		public void Clear () { count = 0; XVelocity = YVelocity = 0; }
		public void Recycle () => Clear ();
	}
}
