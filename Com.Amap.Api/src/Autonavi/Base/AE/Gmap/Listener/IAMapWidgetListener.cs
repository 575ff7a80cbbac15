using Android.Runtime;

namespace Com.Autonavi.Base.AE.Gmap.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.base.ae.gmap.listener']/interface[@name='IAMapWidgetListener']"
	[Register ("com/autonavi/base/ae/gmap/listener/AMapWidgetListener", "", "Com.Autonavi.Base.AE.Gmap.Listener.IAMapWidgetListenerInvoker")]
	public interface IAMapWidgetListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.base.ae.gmap.listener']/interface[@name='IAMapWidgetListener']/method[@name='invalidateCompassView' and count(parameter)=0]"
		[Register ("invalidateCompassView", "()V", "GetInvalidateCompassViewHandler:Com.Autonavi.Base.AE.Gmap.Listener.IAMapWidgetListenerInvoker, amap")]
		void InvalidateCompassView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.base.ae.gmap.listener']/interface[@name='IAMapWidgetListener']/method[@name='invalidateScaleView' and count(parameter)=0]"
		[Register ("invalidateScaleView", "()V", "GetInvalidateScaleViewHandler:Com.Autonavi.Base.AE.Gmap.Listener.IAMapWidgetListenerInvoker, amap")]
		void InvalidateScaleView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.base.ae.gmap.listener']/interface[@name='IAMapWidgetListener']/method[@name='invalidateZoomController' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("invalidateZoomController", "(F)V", "GetInvalidateZoomController_FHandler:Com.Autonavi.Base.AE.Gmap.Listener.IAMapWidgetListenerInvoker, amap")]
		void InvalidateZoomController (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.base.ae.gmap.listener']/interface[@name='IAMapWidgetListener']/method[@name='setFrontViewVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFrontViewVisibility", "(Z)V", "GetSetFrontViewVisibility_ZHandler:Com.Autonavi.Base.AE.Gmap.Listener.IAMapWidgetListenerInvoker, amap")]
		void SetFrontViewVisibility (bool p0);

	}
}
