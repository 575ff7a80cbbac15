using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IUiSettings", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker")]
	public interface IUiSettings : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Each property in this interface is a getter and setter pair bound to separate Java
		/// methods. Renaming the C# member is harmless, but the Register names and signatures must
		/// match the Java side exactly. Here the getter is isCompassEnabled.
		/// </summary>
		bool CompassEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isCompassEnabled' and count(parameter)=0]"
			[Register ("isCompassEnabled", "()Z", "GetIsCompassEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setCompassEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCompassEnabled", "(Z)V", "GetSetCompassEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// This is a boolean pair bound to isGestureScaleByMapCenter and
		/// setGestureScaleByMapCenter. There is no C# state, so every read comes from the Java
		/// object.
		/// </summary>
		bool GestureScaleByMapCenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isGestureScaleByMapCenter' and count(parameter)=0]"
			[Register ("isGestureScaleByMapCenter", "()Z", "GetIsGestureScaleByMapCenterHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setGestureScaleByMapCenter' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setGestureScaleByMapCenter", "(Z)V", "GetSetGestureScaleByMapCenter_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// This is bound to isIndoorSwitchEnabled and setIndoorSwitchEnabled through JNI boolean
		/// signatures.
		/// </summary>
		bool IndoorSwitchEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isIndoorSwitchEnabled' and count(parameter)=0]"
			[Register ("isIndoorSwitchEnabled", "()Z", "GetIsIndoorSwitchEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setIndoorSwitchEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIndoorSwitchEnabled", "(Z)V", "GetSetIndoorSwitchEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// The Java names are isLogoEnable and setLogoEnable, with no "d" at the end of "Enable".
		/// The Register strings must keep that spelling, or method lookup fails at runtime.
		/// </summary>
		bool LogoEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isLogoEnable' and count(parameter)=0]"
			[Register ("isLogoEnable", "()Z", "GetIsLogoEnableHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setLogoEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLogoEnable", "(Z)V", "GetSetLogoEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// The position is a plain int. No named constants or range check appear in this binding,
		/// so any int is passed through to setLogoPosition.
		/// </summary>
		int LogoPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='getLogoPosition' and count(parameter)=0]"
			[Register ("getLogoPosition", "()I", "GetGetLogoPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setLogoPosition' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLogoPosition", "(I)V", "GetSetLogoPosition_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// This is bound to isMyLocationButtonEnabled and setMyLocationButtonEnabled.
		/// </summary>
		bool MyLocationButtonEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isMyLocationButtonEnabled' and count(parameter)=0]"
			[Register ("isMyLocationButtonEnabled", "()Z", "GetIsMyLocationButtonEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setMyLocationButtonEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMyLocationButtonEnabled", "(Z)V", "GetSetMyLocationButtonEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// This is one of the individual gesture switches. SetAllGesturesEnabled also exists as a
		/// single call for gestures as a group, and which of these properties it changes is decided
		/// on the Java side.
		/// </summary>
		bool RotateGesturesEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isRotateGesturesEnabled' and count(parameter)=0]"
			[Register ("isRotateGesturesEnabled", "()Z", "GetIsRotateGesturesEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setRotateGesturesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRotateGesturesEnabled", "(Z)V", "GetSetRotateGesturesEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// This is bound to isScaleControlsEnabled and setScaleControlsEnabled through "()Z" and
		/// "(Z)V".
		/// </summary>
		bool ScaleControlsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isScaleControlsEnabled' and count(parameter)=0]"
			[Register ("isScaleControlsEnabled", "()Z", "GetIsScaleControlsEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setScaleControlsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setScaleControlsEnabled", "(Z)V", "GetSetScaleControlsEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// This is an individual scroll gesture switch. It is a separate Java call from
		/// SetAllGesturesEnabled.
		/// </summary>
		bool ScrollGesturesEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isScrollGesturesEnabled' and count(parameter)=0]"
			[Register ("isScrollGesturesEnabled", "()Z", "GetIsScrollGesturesEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setScrollGesturesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setScrollGesturesEnabled", "(Z)V", "GetSetScrollGesturesEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// This is an individual tilt gesture switch, bound to isTiltGesturesEnabled and
		/// setTiltGesturesEnabled.
		/// </summary>
		bool TiltGesturesEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isTiltGesturesEnabled' and count(parameter)=0]"
			[Register ("isTiltGesturesEnabled", "()Z", "GetIsTiltGesturesEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setTiltGesturesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTiltGesturesEnabled", "(Z)V", "GetSetTiltGesturesEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// This covers the zoom controls. It is distinct from ZoomGesturesEnabled below, and each
		/// is bound to its own Java pair.
		/// </summary>
		bool ZoomControlsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isZoomControlsEnabled' and count(parameter)=0]"
			[Register ("isZoomControlsEnabled", "()Z", "GetIsZoomControlsEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setZoomControlsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setZoomControlsEnabled", "(Z)V", "GetSetZoomControlsEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// This covers zoom gestures rather than the zoom controls. It is bound to
		/// isZoomGesturesEnabled and setZoomGesturesEnabled.
		/// </summary>
		bool ZoomGesturesEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isZoomGesturesEnabled' and count(parameter)=0]"
			[Register ("isZoomGesturesEnabled", "()Z", "GetIsZoomGesturesEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setZoomGesturesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setZoomGesturesEnabled", "(Z)V", "GetSetZoomGesturesEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// This is bound to isZoomInByScreenCenter and setZoomInByScreenCenter. It is independent
		/// of GestureScaleByMapCenter, which uses its own Java pair.
		/// </summary>
		bool ZoomInByScreenCenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isZoomInByScreenCenter' and count(parameter)=0]"
			[Register ("isZoomInByScreenCenter", "()Z", "GetIsZoomInByScreenCenterHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setZoomInByScreenCenter' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setZoomInByScreenCenter", "(Z)V", "GetSetZoomInByScreenCenter_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		/// <summary>
		/// Like LogoPosition, this is a raw int with no constants or validation here. The value
		/// reaches setZoomPosition unchanged.
		/// </summary>
		int ZoomPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='getZoomPosition' and count(parameter)=0]"
			[Register ("getZoomPosition", "()I", "GetGetZoomPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setZoomPosition' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setZoomPosition", "(I)V", "GetSetZoomPosition_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='getLogoMarginRate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getLogoMarginRate", "(I)F", "GetGetLogoMarginRate_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
		float GetLogoMarginRate (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='requestRefreshLogo' and count(parameter)=0]"
		[Register ("requestRefreshLogo", "()V", "GetRequestRefreshLogoHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
		void RequestRefreshLogo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setAllGesturesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAllGesturesEnabled", "(Z)V", "GetSetAllGesturesEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
		void SetAllGesturesEnabled (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setLogoBottomMargin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogoBottomMargin", "(I)V", "GetSetLogoBottomMargin_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
		void SetLogoBottomMargin (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setLogoLeftMargin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogoLeftMargin", "(I)V", "GetSetLogoLeftMargin_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
		void SetLogoLeftMargin (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setLogoMarginRate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setLogoMarginRate", "(IF)V", "GetSetLogoMarginRate_IFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, amap")]
		void SetLogoMarginRate (int p0, float p1);

	}
}
