// Stand-in for Android's android.app.DialogFragment (the platform dialog fragment, before AndroidX): its style constants.
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment {
		public const int StyleNormal = 0;
	}
}
