// Stand-in for Android's android.content.ClipboardManager: the device's clipboard, holding one clip.
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/ClipboardManager", DoNotGenerateAcw = true)]
	public class ClipboardManager : Java.Lang.Object {
		public ClipData PrimaryClip { get; set; }
		public bool HasPrimaryClip => PrimaryClip != null;
	}
}
