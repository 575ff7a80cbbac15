// Stand-in for Android's android.graphics.drawable.AnimationDrawable (what an <animation-list> drawable gives): frames with
// durations; Start/Stop only mark it running.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/AnimationDrawable", DoNotGenerateAcw = true)]
	public class AnimationDrawable : Drawable {
		readonly List<(Drawable Frame, int Duration)> frames = new List<(Drawable, int)> ();

		internal AnimationDrawable (int resourceId) : base (resourceId) {}

		public int NumberOfFrames => frames.Count;
		public bool IsRunning { get; private set; }

		public void AddFrame (Drawable frame, int duration) => frames.Add ((frame, duration));
		public int GetDuration (int i) => frames [i].Duration;
		public void Start () => IsRunning = true;
		public void Stop () => IsRunning = false;
	}
}
