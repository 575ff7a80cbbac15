// Stand-in for Android's android.view.inputmethod.InputMethodManager: the soft keyboard, shown or hidden.
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods {
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed class InputMethodManager : Java.Lang.Object {
		public bool IsActive { get; private set; }

		/// <summary>Hides the keyboard; true when it was showing.</summary>
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags)
		{
			var was = IsActive;
			IsActive = false;
			return was;
		}

		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags) => IsActive = !IsActive;
		/// <summary>
		/// Ignores view and flags, always true; Android returns false when that view isn't taking
		/// input.
		/// </summary>
		public bool ShowSoftInput (View view, ShowFlags flags) { IsActive = true; return true; }
	}

	public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }
	public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }
	public enum ShowFlags { Implicit = 1, Forced = 2 }
}
