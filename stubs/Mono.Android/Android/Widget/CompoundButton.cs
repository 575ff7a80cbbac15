// Stand-in for Android's android.widget.CompoundButton: a button with a checked state; a click toggles it, a change
// raises CheckedChange (and tells a RadioGroup parent).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	/// <summary>
	/// A handler that sets Checked again gets nested CheckedChange calls here; Android's setChecked
	/// skips broadcasting while already broadcasting.
	/// </summary>
	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract class CompoundButton : Button {
		bool isChecked;

		protected CompoundButton (Context context) : base (context) {}
		protected CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (this, value));
				(Parent as RadioGroup)?.ChildChecked (this, value);
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual void Toggle () => Checked = !Checked;

		public override bool PerformClick ()
		{
			Toggle ();
			return base.PerformClick ();
		}

		public class CheckedChangeEventArgs : EventArgs {
			public CheckedChangeEventArgs (CompoundButton buttonView, bool isChecked) { ButtonView = buttonView; IsChecked = isChecked; }

			public CompoundButton ButtonView { get; }
			public bool IsChecked { get; }
		}
	}
}
