// Stand-in for Android's android.widget.Toast: a short message; Show records it as the last toast shown, and in the list of toasts shown.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object {
		Toast (Context context, string text, ToastLength duration) { Text = text; Duration = duration; }

		/// <summary>The stand-in's own: the last toast shown.</summary>
		public static Toast LastShown { get; private set; }
		/// <summary>The stand-in's own: the toasts shown, in order (the host reads and clears it).</summary>
		public static List<Toast> Shown { get; } = new List<Toast> ();

		public string Text { get; private set; }
		public ToastLength Duration { get; set; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (context, text, duration);
		public static Toast MakeText (Context context, int resId, ToastLength duration) => new Toast (context, context.GetString (resId), duration);

		public void SetText (string s) => Text = s;
		public virtual void Show ()
		{
			LastShown = this;
			lock (Shown)
				Shown.Add (this);
		}
	}

	public enum ToastLength { Short = 0, Long = 1 }
}
