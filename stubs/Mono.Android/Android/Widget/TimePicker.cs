// Stand-in for Android's android.widget.TimePicker: an hour and a minute.
using Android.Content;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/TimePicker", DoNotGenerateAcw = true)]
	public class TimePicker : FrameLayout {
		public TimePicker (Context context) : base (context) {}

		public int Hour { get; set; }
		public int Minute { get; set; }
	}
}
