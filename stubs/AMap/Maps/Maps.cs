// Stand-in for AMap's com.amap.api.maps types (the map, its options, camera updates, projection, UI settings and
// listener interfaces) that part 001 names and does not hold.
using Android.Runtime;

namespace Com.Amap.Api.Maps {
	[Register ("com/amap/api/maps/AMap", DoNotGenerateAcw = true)]
	public class AMap : Java.Lang.Object {
		[Register ("com/amap/api/maps/AMap$CancelableCallback", DoNotGenerateAcw = true)] public interface ICancelableCallback : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$CommonInfoWindowAdapter", DoNotGenerateAcw = true)] public interface ICommonInfoWindowAdapter : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$InfoWindowAdapter", DoNotGenerateAcw = true)] public interface IInfoWindowAdapter : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnCacheRemoveListener", DoNotGenerateAcw = true)] public interface IOnCacheRemoveListener : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnCameraChangeListener", DoNotGenerateAcw = true)] public interface IOnCameraChange : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnIndoorBuildingActiveListener", DoNotGenerateAcw = true)] public interface IOnIndoorBuildingActive : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnInfoWindowClickListener", DoNotGenerateAcw = true)] public interface IOnInfoWindowClick : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMapClickListener", DoNotGenerateAcw = true)] public interface IOnMapClick : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMapLoadedListener", DoNotGenerateAcw = true)] public interface IOnMapLoaded : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMapLongClickListener", DoNotGenerateAcw = true)] public interface IOnMapLongClick : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$onMapPrintScreenListener", DoNotGenerateAcw = true)] public interface IOnMapPrintScreenListener : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMapScreenShotListener", DoNotGenerateAcw = true)] public interface IOnMapScreenShotListener : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMapTouchListener", DoNotGenerateAcw = true)] public interface IOnMapTouch : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMarkerClickListener", DoNotGenerateAcw = true)] public interface IOnMarkerClick : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMarkerDragListener", DoNotGenerateAcw = true)] public interface IOnMarkerDrag : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMultiPointClickListener", DoNotGenerateAcw = true)] public interface IOnMultiPointClickListener : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMyLocationChangeListener", DoNotGenerateAcw = true)] public interface IOnMyLocationChange : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnPOIClickListener", DoNotGenerateAcw = true)] public interface IOnPOIClick : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnPolylineClickListener", DoNotGenerateAcw = true)] public interface IOnPolylineClick : IJavaObject {}
	}

	[Register ("com/amap/api/maps/AMapOptions", DoNotGenerateAcw = true)] public class AMapOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/CameraUpdate", DoNotGenerateAcw = true)] public class CameraUpdate : Java.Lang.Object {}
	[Register ("com/amap/api/maps/InfoWindowAnimationManager", DoNotGenerateAcw = true)] public class InfoWindowAnimationManager : Java.Lang.Object {}
	[Register ("com/amap/api/maps/Projection", DoNotGenerateAcw = true)] public class Projection : Java.Lang.Object {}
	[Register ("com/amap/api/maps/UiSettings", DoNotGenerateAcw = true)] public class UiSettings : Java.Lang.Object {}
	[Register ("com/amap/api/maps/CustomRenderer", DoNotGenerateAcw = true)] public interface ICustomRenderer : IJavaObject {}
	[Register ("com/amap/api/maps/LocationSource", DoNotGenerateAcw = true)] public interface ILocationSource : IJavaObject {}
}
