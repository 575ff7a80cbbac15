// Stand-in for Android's android.view.animation.Animation (with RepeatMode and Dimension): an animation's settings;
// nothing animates.
using System;
using Android.Runtime;

namespace Android.Views.Animations {
	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public class Animation : Java.Lang.Object {
		public Animation () {}
		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keeps four settings only; Android's Animation also has Start, Cancel and an animation
		/// listener.
		/// </summary>
		public long Duration { get; set; }
		public bool FillAfter { get; set; }
		public RepeatMode RepeatMode { get; set; } = RepeatMode.Restart;
		public int RepeatCount { get; set; }
	}

	public enum RepeatMode { Restart = 1, Reverse = 2 }
	public enum Dimension { Absolute = 0, RelativeToSelf = 1, RelativeToParent = 2 }
}
