// Stand-in for Android's android.content.ContentResolver: the one provider installed is the media store's gallery
// (MediaStore.Images.Media.InsertImage): a query of an image's content uri answers its file path in the _data
// column; any other query finds nothing.
using System;
using Android.Database;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : Java.Lang.Object {
		public ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder)
		{
			var media = Android.Provider.MediaStore.Images.Media.ExternalContentUri + "/";
			if (uri == null || !uri.ToString ().StartsWith (media))
				return null;
			var path = System.IO.Path.Combine (Context.DataRoot, "gallery", uri.LastPathSegment + ".jpg");
			return System.IO.File.Exists (path) ? new Row (path) : null;
		}

		// The one row of an image: its _data.
		sealed class Row : Java.Lang.Object, ICursor {
			readonly string data;
			public Row (string data) { this.data = data; }
			public bool MoveToFirst () => true;
			public int GetColumnIndexOrThrow (string columnName) => columnName == "_data" ? 0 : throw new Java.Lang.IllegalArgumentException ("column '" + columnName + "' does not exist");
			public string GetString (int columnIndex) => data;
			public void Close () {}
		}
	}
}
