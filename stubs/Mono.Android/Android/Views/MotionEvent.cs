// Stand-in for Android's android.view.MotionEvent: a touch at a point, with its action.
using System;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object {
		float x, y;

		MotionEvent (MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }

		public MotionEventActions Action { get; set; }
		public MotionEventActions ActionMasked => Action;
		/// <summary>
		/// RawX equals GetX here; on Android GetX is relative to the view, RawX to the screen.
		/// </summary>
		public float RawX => x;
		public float RawY => y;
		public float GetX () => x;
		public float GetY () => y;
		public int PointerCount => 1;

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) => new MotionEvent (action, x, y);
		public static MotionEvent Obtain (MotionEvent other) => new MotionEvent (other.Action, other.x, other.y);
		public void Recycle () {}
	}

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, PointerDown = 5, PointerUp = 6 }
}
