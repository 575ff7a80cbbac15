// Stand-in for uCrop's model types (com.yalantis.ucrop.model) that the binding names: plain classes.
using Android.Runtime;

namespace Com.Yalantis.Ucrop.Model {
	/// <summary>A crop aspect ratio offered in the crop screen's options.</summary>
	[Register ("com/yalantis/ucrop/model/AspectRatio", DoNotGenerateAcw = true)]
	public class AspectRatio : Java.Lang.Object {
	}

	/// <summary>The orientation data read from a loaded image.</summary>
	[Register ("com/yalantis/ucrop/model/ExifInfo", DoNotGenerateAcw = true)]
	public class ExifInfo : Java.Lang.Object {
	}
}
