// Stand-in for Android's android.app.Dialog: a window shown over an activity, with its content view; Show and
// Dismiss keep whether it is showing (and the window shown, Window.Shown), and Dismiss raises DismissEvent.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.App {
	/// <summary>
	/// Holds the dialog's content in its own window, and on Show puts the dialog in the shared
	/// Window.Shown list in place of any earlier entry for it.
	/// </summary>
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object, IDialogInterface {
		Window window;

		public Dialog (Context context) { Context = context; }
		/// <summary>
		/// This stub ignores the theme id, while Android applies it to the dialog.
		/// </summary>
		public Dialog (Context context, int themeResId) : this (context) {}
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Context Context { get; }
		public Window Window => window ??= new Window (Context);
		public bool IsShowing { get; private set; }
		public bool Cancelable { get; private set; } = true;
		public bool CanceledOnTouchOutside { get; private set; } = true;

		public event EventHandler DismissEvent;

		public void SetContentView (View view)
		{
			var decor = (ViewGroup) Window.DecorView;
			decor.RemoveAllViews ();
			decor.AddView (view);
		}

		public T FindViewById<T> (int id) where T : View => Window.DecorView.FindViewById<T> (id);
		public void SetCancelable (bool flag) => Cancelable = flag;
		public void SetCanceledOnTouchOutside (bool cancel) => CanceledOnTouchOutside = cancel;
		public virtual void Show ()
		{
			IsShowing = true;
			Window.Shown.RemoveAll (w => w.Owner == this);
			Window.Shown.Add ((this, Window.DecorView));
		}

		public void Hide ()
		{
			IsShowing = false;
			Window.Shown.RemoveAll (w => w.Owner == this);
		}

		public void Cancel () => Dismiss ();

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			Hide ();
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}
	}
}
