// Stand-in for Android's android.view.ViewPropertyAnimator: nothing animates, so Start sets the end values at once.
using System;
using Android.Runtime;

namespace Android.Views {
	/// <summary>
	/// Start sets the queued values at once; Android animates them over the set duration.
	/// </summary>
	[Register ("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
	public class ViewPropertyAnimator : Java.Lang.Object {
		readonly View view;
		Action apply;

		internal ViewPropertyAnimator (View view) { this.view = view; }

		public ViewPropertyAnimator TranslationX (float value) { apply += () => view.TranslationX = value; return this; }
		public ViewPropertyAnimator TranslationY (float value) { apply += () => view.TranslationY = value; return this; }
		public ViewPropertyAnimator X (float value) { apply += () => view.TranslationX = value - view.Left; return this; }
		public ViewPropertyAnimator Y (float value) { apply += () => view.TranslationY = value - view.Top; return this; }
		public ViewPropertyAnimator Alpha (float value) { apply += () => view.Alpha = value; return this; }
		public ViewPropertyAnimator SetDuration (long duration) => this;
		public void Start () { apply?.Invoke (); apply = null; }
	}
}
