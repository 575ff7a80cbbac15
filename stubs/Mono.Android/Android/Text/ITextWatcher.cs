// Stand-in for Android's android.text.TextWatcher and the event arguments Xamarin makes of a text view's changes.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Text {
	[Register ("android/text/TextWatcher", DoNotGenerateAcw = true)]
	public interface ITextWatcher : IJavaObject {
		void AfterTextChanged (IEditable s);
		void BeforeTextChanged (Java.Lang.ICharSequence s, int start, int count, int after);
		void OnTextChanged (Java.Lang.ICharSequence s, int start, int before, int count);
	}

	public class TextChangedEventArgs : EventArgs {
		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }

		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	public class AfterTextChangedEventArgs : EventArgs {
		public AfterTextChangedEventArgs (IEditable editable) { Editable = editable; }

		public IEditable Editable { get; }
	}
}
