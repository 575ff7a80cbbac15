// Stand-in for AMap's com.amap.api.maps.model types (points, bounds, camera, markers, overlays and their options,
// animation, particles) that part 001 names and does not hold.
using Android.Runtime;

namespace Com.Amap.Api.Maps.Model {
	[Register ("com/amap/api/maps/model/AMapCameraInfo", DoNotGenerateAcw = true)] public class AMapCameraInfo : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/Arc", DoNotGenerateAcw = true)] public class Arc : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/ArcOptions", DoNotGenerateAcw = true)] public class ArcOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/BitmapDescriptor", DoNotGenerateAcw = true)] public class BitmapDescriptor : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/BuildingOverlay", DoNotGenerateAcw = true)] public class BuildingOverlay : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/BuildingOverlayOptions", DoNotGenerateAcw = true)] public class BuildingOverlayOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/CameraPosition", DoNotGenerateAcw = true)] public class CameraPosition : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/Circle", DoNotGenerateAcw = true)] public class Circle : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/CircleOptions", DoNotGenerateAcw = true)] public class CircleOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/CrossOverlayOptions", DoNotGenerateAcw = true)] public class CrossOverlayOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/CustomMapStyleOptions", DoNotGenerateAcw = true)] public class CustomMapStyleOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/GL3DModel", DoNotGenerateAcw = true)] public class GL3DModel : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/GL3DModelOptions", DoNotGenerateAcw = true)] public class GL3DModelOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/GroundOverlay", DoNotGenerateAcw = true)] public class GroundOverlay : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/GroundOverlayOptions", DoNotGenerateAcw = true)] public class GroundOverlayOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/HeatMapItem", DoNotGenerateAcw = true)] public class HeatMapItem : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/HeatMapLayer", DoNotGenerateAcw = true)] public class HeatMapLayer : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/HeatMapLayerOptions", DoNotGenerateAcw = true)] public class HeatMapLayerOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/IndoorBuildingInfo", DoNotGenerateAcw = true)] public class IndoorBuildingInfo : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/LatLng", DoNotGenerateAcw = true)] public class LatLng : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/LatLngBounds", DoNotGenerateAcw = true)] public class LatLngBounds : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/Marker", DoNotGenerateAcw = true)] public class Marker : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/MarkerOptions", DoNotGenerateAcw = true)] public class MarkerOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/MultiPointItem", DoNotGenerateAcw = true)] public class MultiPointItem : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/MultiPointOverlay", DoNotGenerateAcw = true)] public class MultiPointOverlay : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/MultiPointOverlayOptions", DoNotGenerateAcw = true)] public class MultiPointOverlayOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/MyLocationStyle", DoNotGenerateAcw = true)] public class MyLocationStyle : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/MyTrafficStyle", DoNotGenerateAcw = true)] public class MyTrafficStyle : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/NavigateArrow", DoNotGenerateAcw = true)] public class NavigateArrow : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/NavigateArrowOptions", DoNotGenerateAcw = true)] public class NavigateArrowOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/Polygon", DoNotGenerateAcw = true)] public class Polygon : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/PolygonOptions", DoNotGenerateAcw = true)] public class PolygonOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/Polyline", DoNotGenerateAcw = true)] public class Polyline : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/PolylineOptions", DoNotGenerateAcw = true)] public class PolylineOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/Text", DoNotGenerateAcw = true)] public class Text : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/TextOptions", DoNotGenerateAcw = true)] public class TextOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/TileOverlay", DoNotGenerateAcw = true)] public class TileOverlay : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/TileOverlayOptions", DoNotGenerateAcw = true)] public class TileOverlayOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/TileProjection", DoNotGenerateAcw = true)] public class TileProjection : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/VisibleRegion", DoNotGenerateAcw = true)] public class VisibleRegion : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/BaseHoleOptions", DoNotGenerateAcw = true)] public abstract class BaseHoleOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/AMapGestureListener", DoNotGenerateAcw = true)] public interface IAMapGestureListener : IJavaObject {}

	[Register ("com/amap/api/maps/model/CrossOverlay", DoNotGenerateAcw = true)]
	public class CrossOverlay : Java.Lang.Object {
		[Register ("com/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener", DoNotGenerateAcw = true)] public interface IGenerateCrossImageListener : IJavaObject {}
	}
}

namespace Com.Amap.Api.Maps.Model.Animation {
	[Register ("com/amap/api/maps/model/animation/Animation", DoNotGenerateAcw = true)]
	public class Animation : Java.Lang.Object {
		[Register ("com/amap/api/maps/model/animation/Animation$AnimationListener", DoNotGenerateAcw = true)] public interface IAnimationListener : IJavaObject {}
	}
}

namespace Com.Amap.Api.Maps.Model.Particle {
	[Register ("com/amap/api/maps/model/particle/ColorGenerate", DoNotGenerateAcw = true)] public class ColorGenerate : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/particle/ParticleEmissionModule", DoNotGenerateAcw = true)] public class ParticleEmissionModule : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/particle/ParticleOverLifeModule", DoNotGenerateAcw = true)] public class ParticleOverLifeModule : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/particle/ParticleOverlay", DoNotGenerateAcw = true)] public class ParticleOverlay : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/particle/ParticleOverlayOptions", DoNotGenerateAcw = true)] public class ParticleOverlayOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/particle/ParticleShapeModule", DoNotGenerateAcw = true)] public class ParticleShapeModule : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/particle/VelocityGenerate", DoNotGenerateAcw = true)] public class VelocityGenerate : Java.Lang.Object {}
}
