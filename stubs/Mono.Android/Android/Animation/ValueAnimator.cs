// Stand-in for Android's android.animation.ValueAnimator: nothing animates frame by frame, so Start posts, after the
// start delay, one update on the main looper with the last value (the end of the animation).
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Animation {
	/// <summary>
	/// Unlike Android, which reports a value on each frame from the first to the last, this stub
	/// gives one callback with only the final int, raising Update before the listeners.
	/// </summary>
	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public class ValueAnimator : Java.Lang.Object {
		int [] values = Array.Empty<int> ();
		readonly List<IAnimatorUpdateListener> listeners = new List<IAnimatorUpdateListener> ();

		public long StartDelay { get; set; }
		public long Duration { get; private set; } = 300;
		public Java.Lang.Object AnimatedValue { get; private set; }

		public event EventHandler<AnimatorUpdateEventArgs> Update;

		public virtual ValueAnimator SetDuration (long duration) { Duration = duration; return this; }
		public void SetIntValues (params int [] values) => this.values = values;
		public void AddUpdateListener (IAnimatorUpdateListener listener) => listeners.Add (listener);

		public virtual void Start ()
		{
			if (values.Length == 0)
				return;
			Looper.MainLooper.Enqueue (() => {
				AnimatedValue = new Java.Lang.Integer (values [values.Length - 1]);
				Update?.Invoke (this, new AnimatorUpdateEventArgs (this));
				foreach (var l in listeners.ToArray ())
					l.OnAnimationUpdate (this);
			}, StartDelay + Duration);
		}

		[Register ("android/animation/ValueAnimator$AnimatorUpdateListener", DoNotGenerateAcw = true)]
		public interface IAnimatorUpdateListener : IJavaObject {
			void OnAnimationUpdate (ValueAnimator animation);
		}

		public class AnimatorUpdateEventArgs : EventArgs {
			public AnimatorUpdateEventArgs (ValueAnimator animation) { Animation = animation; }

			public ValueAnimator Animation { get; }
		}
	}
}
