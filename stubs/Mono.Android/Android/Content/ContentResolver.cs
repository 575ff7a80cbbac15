// Stand-in for Android's android.content.ContentResolver: no content provider is installed, so a query finds nothing.
using Android.Database;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : Java.Lang.Object {
		public ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder) => null;
	}
}
