// Stand-in for Android's android.app.AlertDialog: the theme constants the app passes to the picker dialogs.
using Android.Content;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Dialog {
		public const int ThemeTraditional = 1;
		public const int ThemeHoloDark = 2;
		public const int ThemeHoloLight = 3;

		public AlertDialog (Context context) : base (context) {}
	}
}
