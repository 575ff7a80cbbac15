// Stand-in for Android's android.provider.MediaStore: the media store's names, and inserting an image into the
// gallery (a copy under Context.DataRoot/gallery, numbered; its content uri is returned).
using Android.Content;

namespace Android.Provider {
	public static class MediaStore {
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";

		public static class Images {
			public static class Media {
				public static Android.Net.Uri ExternalContentUri { get; } = Android.Net.Uri.Parse ("content://media/external/images/media");

				public static string InsertImage (ContentResolver cr, string imagePath, string name, string description)
				{
					if (!System.IO.File.Exists (imagePath))
						throw new Java.IO.FileNotFoundException (imagePath);
					return Insert (System.IO.File.ReadAllBytes (imagePath));
				}

				public static string InsertImage (ContentResolver cr, Android.Graphics.Bitmap source, string title, string description)
				{
					var bytes = new System.IO.MemoryStream ();
					source.Compress (Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, bytes);
					return Insert (bytes.ToArray ());
				}

				// The image becomes gallery/<n>.jpg; its content uri ends in n.
				static string Insert (byte [] image)
				{
					var dir = System.IO.Path.Combine (Context.DataRoot, "gallery");
					System.IO.Directory.CreateDirectory (dir);
					var count = System.IO.Directory.GetFiles (dir).Length + 1;
					System.IO.File.WriteAllBytes (System.IO.Path.Combine (dir, count + ".jpg"), image);
					return ExternalContentUri + "/" + count;
				}
			}
		}
	}
}
