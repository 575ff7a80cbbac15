using Android.Runtime;

namespace Com.Yalantis.Ucrop.Callback {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yalantis.ucrop.callback']/interface[@name='OverlayViewChangeListener']"
	[Register ("com/yalantis/ucrop/callback/OverlayViewChangeListener", "", "Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListenerInvoker")]
	public interface IOverlayViewChangeListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yalantis.ucrop.callback']/interface[@name='OverlayViewChangeListener']/method[@name='onCropRectUpdated' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[Register ("onCropRectUpdated", "(Landroid/graphics/RectF;)V", "GetOnCropRectUpdated_Landroid_graphics_RectF_Handler:Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListenerInvoker, UCrop")]
		void OnCropRectUpdated (global::Android.Graphics.RectF p0);

	}

}
