// Stand-in for Android's android.provider.DocumentsContract: document uris ("content://authority/document/<id>").
using Android.Content;

namespace Android.Provider {
	public static class DocumentsContract {
		/// <summary>
		/// Ignores context; tree uris give false, though Android accepts them.
		/// </summary>
		public static bool IsDocumentUri (Context context, Android.Net.Uri uri)
			=> uri?.Scheme == "content" && uri.Path?.Split ('/') is { Length: 3 } p && p [1] == "document";

		public static string GetDocumentId (Android.Net.Uri documentUri)
			=> IsDocumentUri (null, documentUri) ? System.Uri.UnescapeDataString (documentUri.Path.Split ('/') [2]) : throw new Java.Lang.IllegalArgumentException ("Invalid URI: " + documentUri);
	}
}
