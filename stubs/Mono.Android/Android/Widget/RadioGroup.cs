// Stand-in for Android's android.widget.RadioGroup: a linear layout of radio buttons of which one at most is checked;
// a change of the checked one goes to the listener.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/RadioGroup", DoNotGenerateAcw = true)]
	public class RadioGroup : LinearLayout {
		IOnCheckedChangeListener listener;
		bool updating;

		public RadioGroup (Context context) : base (context) {}
		public RadioGroup (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected RadioGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int CheckedRadioButtonId { get; private set; } = NoId;

		public void SetOnCheckedChangeListener (IOnCheckedChangeListener listener) => this.listener = listener;

		/// <summary>
		/// Here an id with no RadioButton under the group leaves everything unchanged. Android
		/// still records that id as the checked one and tells the listener.
		/// </summary>
		public void Check (int id)
		{
			if (id == NoId)
				ClearCheck ();
			else if (FindViewById<RadioButton> (id) is RadioButton button)
				button.Checked = true;
		}

		public void ClearCheck ()
		{
			if (FindViewById<RadioButton> (CheckedRadioButtonId) is RadioButton button)
				button.Checked = false;
		}

		internal void ChildChecked (CompoundButton button, bool isChecked)
		{
			if (updating)
				return;
			updating = true;
			if (isChecked)
				for (int i = 0; i < ChildCount; i++)
					if (GetChildAt (i) is RadioButton other && other != button)
						other.Checked = false;
			updating = false;
			var id = isChecked ? button.Id : NoId;
			if (id == CheckedRadioButtonId)
				return;
			CheckedRadioButtonId = id;
			listener?.OnCheckedChanged (this, id);
		}

		[Register ("android/widget/RadioGroup$OnCheckedChangeListener", DoNotGenerateAcw = true)]
		public interface IOnCheckedChangeListener : IJavaObject {
			void OnCheckedChanged (RadioGroup group, int checkedId);
		}
	}
}
