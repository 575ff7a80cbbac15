using Android.Runtime;

namespace Com.Pellavex.Ucrop.Callback {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='OverlayViewChangeListener']"
	[Register ("com/pellavex/ucrop/callback/OverlayViewChangeListener", "", "Com.Pellavex.Ucrop.Callback.IOverlayViewChangeListenerInvoker")]
	public interface IOverlayViewChangeListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='OverlayViewChangeListener']/method[@name='onCropRectUpdated' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[Register ("onCropRectUpdated", "(Landroid/graphics/RectF;)V", "GetOnCropRectUpdated_Landroid_graphics_RectF_Handler:Com.Pellavex.Ucrop.Callback.IOverlayViewChangeListenerInvoker, UCrop")]
		void OnCropRectUpdated (global::Android.Graphics.RectF p0);

	}

}
