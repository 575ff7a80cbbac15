// Stand-in for Android's android.widget.DatePicker: a date (month 0-11), today by default.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget {
	/// <summary>
	/// Stores dates unclamped by MinDate or MaxDate, unlike Android.
	/// </summary>
	[Register ("android/widget/DatePicker", DoNotGenerateAcw = true)]
	public class DatePicker : FrameLayout {
		public DatePicker (Context context) : base (context) { var now = DateTime.Now; UpdateDate (now.Year, now.Month - 1, now.Day); }

		public int Year { get; private set; }
		public int Month { get; private set; }
		public int DayOfMonth { get; private set; }
		public long MinDate { get; set; }
		public long MaxDate { get; set; }

		public void UpdateDate (int year, int month, int dayOfMonth) { Year = year; Month = month; DayOfMonth = dayOfMonth; }
	}
}
