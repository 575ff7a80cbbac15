// Stand-in for Android's android.content.ContentUris: a content uri with an id appended.

namespace Android.Content {
	public static class ContentUris {
		public static Android.Net.Uri WithAppendedId (Android.Net.Uri contentUri, long id) => Android.Net.Uri.Parse (contentUri + "/" + id);
	}
}
