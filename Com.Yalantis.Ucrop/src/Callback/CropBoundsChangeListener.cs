using Android.Runtime;

namespace Com.Yalantis.Ucrop.Callback {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yalantis.ucrop.callback']/interface[@name='CropBoundsChangeListener']"
	[Register ("com/yalantis/ucrop/callback/CropBoundsChangeListener", "", "Com.Yalantis.Ucrop.Callback.ICropBoundsChangeListenerInvoker")]
	public interface ICropBoundsChangeListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yalantis.ucrop.callback']/interface[@name='CropBoundsChangeListener']/method[@name='onCropAspectRatioChanged' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("onCropAspectRatioChanged", "(F)V", "GetOnCropAspectRatioChanged_FHandler:Com.Yalantis.Ucrop.Callback.ICropBoundsChangeListenerInvoker, UCrop")]
		void OnCropAspectRatioChanged (float p0);

	}
}
