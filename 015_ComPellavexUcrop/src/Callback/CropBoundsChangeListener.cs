using Android.Runtime;

namespace Com.Pellavex.Ucrop.Callback {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='CropBoundsChangeListener']"
	[Register ("com/pellavex/ucrop/callback/CropBoundsChangeListener", "", "Com.Pellavex.Ucrop.Callback.ICropBoundsChangeListenerInvoker")]
	public interface ICropBoundsChangeListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='CropBoundsChangeListener']/method[@name='onCropAspectRatioChanged' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("onCropAspectRatioChanged", "(F)V", "GetOnCropAspectRatioChanged_FHandler:Com.Pellavex.Ucrop.Callback.ICropBoundsChangeListenerInvoker, UCrop")]
		void OnCropAspectRatioChanged (float p0);

	}
}
