// Stand-in for Android's android.content.res.AssetFileDescriptor: an asset opened for a player (its name and length).
using Android.Runtime;

namespace Android.Content.Res {
	[Register ("android/content/res/AssetFileDescriptor", DoNotGenerateAcw = true)]
	public class AssetFileDescriptor : Java.Lang.Object {
		internal AssetFileDescriptor (string name, long length) { Name = name; Length = length; }

		public string Name { get; }
		public long Length { get; }
	}
}
