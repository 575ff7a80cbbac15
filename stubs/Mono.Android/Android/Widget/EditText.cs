// Stand-in for Android's android.widget.EditText: a text view the user types into, with a cursor position.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	/// <summary>
	/// SelectionStart changes only through SetSelection, so it ignores later text edits, unlike
	/// Android's cursor.
	/// </summary>
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView {
		public EditText (Context context) : base (context) {}
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public EditText (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int SelectionStart { get; private set; }

		public void SetSelection (int index)
		{
			if (index < 0 || index > Length ())
				throw new Java.Lang.IndexOutOfBoundsException ($"setSpan ({index} ... {index}) ends beyond length {Length ()}");
			SelectionStart = index;
		}
	}
}
