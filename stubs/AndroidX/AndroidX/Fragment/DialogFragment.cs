// Stand-in for AndroidX Fragment (androidx.fragment.app.DialogFragment): a fragment shown by adding it, with no
// container, to a manager; its view becomes the content of a dialog that shows while the fragment is started and is
// dismissed with its view. Dismiss removes the fragment on the main looper's next pass; so does the dialog being
// dismissed by itself.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment {
		public const int StyleNormal = 0;
		public const int StyleNoTitle = 1;
		public const int StyleNoFrame = 2;
		public const int StyleNoInput = 3;

		bool dismissed;
		bool viewDestroyed;

		public DialogFragment () {}
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Dialog Dialog { get; private set; }
		int style;
		int theme;

		public void SetStyle (int style, int theme)
		{
			this.style = style;
			this.theme = theme;
		}

		public virtual void Show (FragmentManager manager, string tag)
		{
			dismissed = false;
			manager.BeginTransaction ().Add (this, tag).Commit ();
		}

		public virtual void Dismiss () => DismissInternal ();
		public virtual void DismissAllowingStateLoss () => DismissInternal ();

		public virtual Dialog OnCreateDialog (Bundle savedInstanceState) => new Dialog (Context, theme);
		public virtual void SetupDialog (Dialog dialog, int style) {}

		/// <summary>The dialog went away by itself (not with the view): the fragment is dismissed too.</summary>
		public virtual void OnDismiss (IDialogInterface dialog)
		{
			if (!viewDestroyed)
				DismissInternal ();
		}

		internal override void OnCreatingView ()
		{
			viewDestroyed = false;
			var dialog = Dialog = OnCreateDialog (null);
			SetupDialog (dialog, style);
			dialog.DismissEvent += (s, e) => OnDismiss (dialog);
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);
			if (View != null)
				Dialog?.SetContentView (View);
		}

		public override void OnStart ()
		{
			base.OnStart ();
			Dialog?.Show ();
		}

		public override void OnStop ()
		{
			base.OnStop ();
			Dialog?.Hide ();
		}

		public override void OnDestroyView ()
		{
			base.OnDestroyView ();
			viewDestroyed = true;
			Dialog?.Dismiss ();
			Dialog = null;
		}

		void DismissInternal ()
		{
			if (dismissed)
				return;
			dismissed = true;
			// Android commits the removal for the main looper's next pass: until then the fragment keeps its activity.
			var removal = ParentFragmentManager?.BeginTransaction ().Remove (this);
			if (removal != null)
				new Handler (Looper.MainLooper).Post (() => removal.Commit ());
		}
	}
}
