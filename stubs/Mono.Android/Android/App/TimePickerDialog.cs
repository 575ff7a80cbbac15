// Stand-in for Android's android.app.TimePickerDialog: a dialog with a time picker; the stand-in's own PickTime does
// what the user's choice does: sets the time and tells the listener.
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.App {
	[Register ("android/app/TimePickerDialog", DoNotGenerateAcw = true)]
	public class TimePickerDialog : AlertDialog {
		readonly IOnTimeSetListener listener;
		readonly TimePicker picker;

		public TimePickerDialog (Context context, int themeResId, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : base (context)
		{
			this.listener = listener;
			picker = new TimePicker (context) { Hour = hourOfDay, Minute = minute };
		}

		/// <summary>The stand-in's own: the user picks a time and confirms.</summary>
		public void PickTime (int hourOfDay, int minute)
		{
			picker.Hour = hourOfDay;
			picker.Minute = minute;
			listener?.OnTimeSet (picker, hourOfDay, minute);
			Dismiss ();
		}

		[Register ("android/app/TimePickerDialog$OnTimeSetListener", DoNotGenerateAcw = true)]
		public interface IOnTimeSetListener : IJavaObject {
			void OnTimeSet (TimePicker view, int hourOfDay, int minute);
		}
	}
}
