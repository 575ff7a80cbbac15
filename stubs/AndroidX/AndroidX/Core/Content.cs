// Stand-in for AndroidX Core (androidx.core.content, .content.res, .content.pm): the compat helpers the app calls,
// each doing what the platform call it wraps does.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace AndroidX.Core.Content {
	[Register ("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
	public class ContextCompat : Java.Lang.Object {
		public static Drawable GetDrawable (Context context, int id) => context.Resources.GetDrawable (id, context.Theme);
	}

	/// <summary>A content URI for a file shared under the provider's authority (content://authority/path).</summary>
	[Register ("androidx/core/content/FileProvider", DoNotGenerateAcw = true)]
	public class FileProvider : Java.Lang.Object {
		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
			=> Android.Net.Uri.Parse ("content://" + authority + "/" + file.AbsolutePath.TrimStart ('/'));
	}
}

namespace AndroidX.Core.Content.Resources {
	using System;
	using System.Linq;
	using System.Reflection;

	[Register ("androidx/core/content/res/ResourcesCompat", DoNotGenerateAcw = true)]
	public class ResourcesCompat : Java.Lang.Object {
		/// <summary>The font resource's typeface (a font file kept as another kind of resource, e.g. a mipmap, loads too),
		/// named after the resource (nothing draws, so no font file is read).</summary>
		public static Typeface GetFont (Context context, int id)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				var designer = asm.GetCustomAttributes<AssemblyMetadataAttribute> ().FirstOrDefault (a => a.Key == "ResourceDesigner")?.Value;
				var name = designer == null ? null : asm.GetType (designer)?.GetNestedTypes ().SelectMany (t => t.GetFields ())
					.FirstOrDefault (f => f.IsLiteral && (int) f.GetRawConstantValue () == id)?.Name;
				if (name != null)
					return Typeface.Create (name, TypefaceStyle.Normal);
			}
			throw new Android.Content.Res.Resources.NotFoundException ($"Font resource ID #0x{id:x}");
		}
	}
}

namespace AndroidX.Core.Content.PM {
	[Register ("androidx/core/content/pm/PackageInfoCompat", DoNotGenerateAcw = true)]
	public class PackageInfoCompat : Java.Lang.Object {
		public static long GetLongVersionCode (Android.Content.PM.PackageInfo info) => info.LongVersionCode;
	}
}
