// Stand-in for uCrop's model types (com.pellavex.ucrop.model) that the binding names: plain classes.
using Android.Runtime;

namespace Com.Pellavex.Ucrop.Model {
	/// <summary>A crop aspect ratio offered in the crop screen's options.</summary>
	[Register ("com/pellavex/ucrop/model/AspectRatio", DoNotGenerateAcw = true)]
	public class AspectRatio : Java.Lang.Object {
	}

	/// <summary>The orientation data read from a loaded image.</summary>
	[Register ("com/pellavex/ucrop/model/ExifInfo", DoNotGenerateAcw = true)]
	public class ExifInfo : Java.Lang.Object {
	}
}
