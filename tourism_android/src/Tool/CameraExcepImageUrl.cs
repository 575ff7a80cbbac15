using Android.Content;
using Android.Database;
using Android.Net;
using Android.Provider;
using System;
using System.Text;

namespace tourism_android.Tool
{
    /// <summary>
    /// Turns a picked file or content uri into a file path, or null when none is found.
    /// </summary>
    public class CameraExcepImageUrl
    {
        /**
         * 通过uri获取文件的绝对路径
         */
        public static string GetFilePathByUri(Context context, Android.Net.Uri uri)
        {
            String path = null;
            if ("file".Equals(uri.Scheme))
            {
                // file uris already hold the path.
                path = uri.Path;
                return path;
            }
            else if ("content".Equals(uri.Scheme) && Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Kitkat)
            {
                // 如果是document类型的 uri, 则通过document id来进行处理
                if (DocumentsContract.IsDocumentUri(context, uri))
                {
                    // Document ids are only resolved on API 19 and up. Older content uris end in
                    // null.
                    if (IsExternalStorageDocument(uri))
                    {
                        // 如果是externalStorageProvider的document, 则通过id和type进行拼接
                        String docId = DocumentsContract.GetDocumentId(uri);
                        // The id must look like "type:rest". Without a colon, split[1] throws.
                        // Only the "primary" volume is handled; other volumes return null.
                        String[] split = docId.Split(":");
                        String type = split[0];
                        if ("primary".Equals(type))
                        {
                            path = Android.OS.Environment.ExternalStorageDirectory + "/" + split[1];
                            return path;
                        }
                    }
                    else if (IsDownloadsDocument(uri))
                    {
                        String id = DocumentsContract.GetDocumentId(uri);
                        Android.Net.Uri contentUri = ContentUris.WithAppendedId(
                                Android.Net.Uri.Parse("content://downloads/public_downloads"), (long)Java.Lang.Long.ValueOf(id));
                        path = GetDataColumn(context, contentUri, null, null);
                        return path;
                    }
                    // MediaStore (and general)
                    if (IsMediaDocument(uri))
                    {
                        // Will return "image:x*"
                        String docId = DocumentsContract.GetDocumentId(uri);

                        // Split the docId at ":"
                        String[] split = docId.Split(":");
                        // Get the type of the document
                        String type = split[0];

                        Android.Net.Uri contentUri = null;
                        // Only image documents are mapped to a MediaStore uri.
                        if ("image".Equals(type))
                        {
                            contentUri = MediaStore.Images.Media.ExternalContentUri;
                        }

                        // The id goes in as a selection argument, not pasted into the query.
                        String selection = "_id=?";
                        String[] selectionArgs = new String[] { split[1] };
                        path = GetDataColumn(context, contentUri, selection,
                                selectionArgs);

                        return path;
                    }
                }
                else
                {
                    // MediaStore (and general)
                    if ("content".Equals(uri.Scheme))
                    {

                        // Return the remote address
                        if (IsGooglePhotosUri(uri))
                            return uri.LastPathSegment;

                        // Any other content uri is asked for its _data column.
                        return GetDataColumn(context, uri, null, null);
                    }
                    // File
                    else if ("file".Equals(uri.Scheme))
                    {
                        return uri.Path;
                    }
                }
            }
            // Reached for other schemes and for documents none of the checks above matched.
            return null;

        }

        /**
         *  Get the value of the data column for this Uri. This is useful for
         *  MediaStore Uris, and other file-based ContentProviders.
         *
         * @param context The context.
         * @param uri The Uri to query.
         * @param selection (Optional) Filter used in the query. selectionArgs    (Optional) Selection arguments used in the query.
         * @return The value of the _data column, which is typically a file path.
         */
        private static string GetDataColumn(Context context, Android.Net.Uri uri, String selection, String[] selectionArgs)
        {
            // Returns the first row's _data, or null with no cursor or no rows. The cursor is
            // closed in finally, even on return. A provider without _data makes
            // GetColumnIndexOrThrow throw.
            ICursor cursor = null;
            String column = "_data";
            String[] projection = new String[] { column };

            try
            {
                cursor = context.ContentResolver.Query(uri, projection, selection, selectionArgs, null);
                if (cursor != null && cursor.MoveToFirst())
                {
                    int index = cursor.GetColumnIndexOrThrow(column);
                    return cursor.GetString(index);
                }
            }
            finally
            {
                if (cursor != null)
                {
                    cursor.Close();
                }
            }
            return null;
        }

        /**
         * @param uri The Uri to check.
         * @return Whether the Uri authority is Google Photos.
         */
        public static bool IsGooglePhotosUri(Android.Net.Uri uri)
        {
            return "com.google.android.apps.photos.content".Equals(uri.Authority);
        }

        /**
         * @param uri The Uri to check.
         * @return Whether the Uri authority is ExternalStorageProvider.
         */
        private static bool IsExternalStorageDocument(Android.Net.Uri uri)
        {
            return "com.android.externalstorage.documents".Equals(uri.Authority);
        }

        /**
         * @param uri The Uri to check.
         * @return Whether the Uri authority is DownloadsProvider.
         */
        private static bool IsDownloadsDocument(Android.Net.Uri uri)
        {
            return "com.android.providers.downloads.documents".Equals(uri.Authority);
        }

        /**
         * @param uri The Uri to check.
         * @return Whether the Uri authority is MediaProvider.
         */
        private static bool IsMediaDocument(Android.Net.Uri uri)
        {
            return "com.android.providers.media.documents".Equals(uri.Authority);
        }
    }
}
