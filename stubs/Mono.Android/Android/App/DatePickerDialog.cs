// Stand-in for Android's android.app.DatePickerDialog: a dialog with a date picker (today by default); the stand-in's
// own PickDate does what the user's choice does: sets the date and tells the listener.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.App {
	[Register ("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
	public class DatePickerDialog : AlertDialog {
		IOnDateSetListener listener;

		public DatePickerDialog (Context context) : base (context) { DatePicker = new DatePicker (context); }

		public DatePicker DatePicker { get; }

		public void SetOnDateSetListener (IOnDateSetListener listener) => this.listener = listener;

		/// <summary>The stand-in's own: the user picks a date (month 0-11, as Android counts) and confirms.</summary>
		public void PickDate (int year, int month, int dayOfMonth)
		{
			DatePicker.UpdateDate (year, month, dayOfMonth);
			listener?.OnDateSet (DatePicker, year, month, dayOfMonth);
			Dismiss ();
		}

		[Register ("android/app/DatePickerDialog$OnDateSetListener", DoNotGenerateAcw = true)]
		public interface IOnDateSetListener : IJavaObject {
			void OnDateSet (DatePicker view, int year, int month, int dayOfMonth);
		}
	}
}
