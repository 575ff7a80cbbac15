// Stand-in for Android's android.content.res.AssetManager: the app's assets, embedded in the app assembly as
// "assets/<name>" (the assembly whose ResourceDesigner metadata names its Resource class).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Android.Content.Res {
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object {
		public Stream Open (string fileName)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ().Where (a => a.GetCustomAttributes<AssemblyMetadataAttribute> ().Any (m => m.Key == "ResourceDesigner")))
				if (asm.GetManifestResourceStream ("assets/" + fileName) is Stream s)
					return s;
			throw new Java.IO.FileNotFoundException (fileName);
		}

		public AssetFileDescriptor OpenFd (string fileName)
		{
			using var s = Open (fileName);
			return new AssetFileDescriptor (fileName, s.Length);
		}
	}
}
