// Stand-in for AMap's com.amap.api.maps.model types (points, bounds, camera, markers, overlays and their options,
// animation, particles) that Com.Amap.Api names and does not hold: the points, camera and options keep their values,
// the overlays (markers, lines, circles) keep theirs and leave their map when removed.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Com.Amap.Api.Maps.Model {
	[Register ("com/amap/api/maps/model/AMapCameraInfo", DoNotGenerateAcw = true)] public class AMapCameraInfo : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/Arc", DoNotGenerateAcw = true)] public class Arc : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/ArcOptions", DoNotGenerateAcw = true)] public class ArcOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/BitmapDescriptor", DoNotGenerateAcw = true)]
	public class BitmapDescriptor : Java.Lang.Object {
		internal BitmapDescriptor (object source) { Source = source; }

		/// <summary>What the icon was made from: a resource id or a view.</summary>
		public object Source { get; }
	}
	[Register ("com/amap/api/maps/model/BuildingOverlay", DoNotGenerateAcw = true)] public class BuildingOverlay : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/BuildingOverlayOptions", DoNotGenerateAcw = true)] public class BuildingOverlayOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/CameraPosition", DoNotGenerateAcw = true)]
	public class CameraPosition : Java.Lang.Object {
		public CameraPosition (LatLng target, float zoom, float tilt, float bearing) { Target = target; Zoom = zoom; Tilt = tilt; Bearing = bearing; }

		public LatLng Target { get; }
		public float Zoom { get; }
		public float Tilt { get; }
		public float Bearing { get; }
	}
	[Register ("com/amap/api/maps/model/Circle", DoNotGenerateAcw = true)]
	public class Circle : Java.Lang.Object {
		readonly Com.Amap.Api.Maps.AMap map;

		/// <summary>
		/// Takes only the centre and radius from the options, so a FillColor or StrokeWidth set on
		/// CircleOptions is dropped. The SDK's Circle keeps both and exposes them.
		/// </summary>
		internal Circle (Com.Amap.Api.Maps.AMap map, CircleOptions options) { this.map = map; Center = options.Center; Radius = options.Radius; }

		public LatLng Center { get; set; }
		public double Radius { get; set; }

		public void Remove () => map.Remove (this);
	}
	[Register ("com/amap/api/maps/model/CircleOptions", DoNotGenerateAcw = true)]
	public class CircleOptions : Java.Lang.Object {
		public LatLng Center { get; private set; }
		public double Radius { get; private set; }
		public int FillColor { get; private set; }
		public float StrokeWidth { get; private set; } = 10f;

		public CircleOptions InvokeCenter (LatLng center) { Center = center; return this; }
		public CircleOptions InvokeRadius (double radius) { Radius = radius; return this; }
		public CircleOptions InvokeFillColor (int color) { FillColor = color; return this; }
		public CircleOptions InvokeStrokeWidth (float width) { StrokeWidth = width; return this; }
	}
	[Register ("com/amap/api/maps/model/CrossOverlayOptions", DoNotGenerateAcw = true)] public class CrossOverlayOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/CustomMapStyleOptions", DoNotGenerateAcw = true)]
	public class CustomMapStyleOptions : Java.Lang.Object {
		public string StyleId { get; private set; }

		public CustomMapStyleOptions SetStyleId (string styleId) { StyleId = styleId; return this; }
	}
	[Register ("com/amap/api/maps/model/GL3DModel", DoNotGenerateAcw = true)] public class GL3DModel : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/GL3DModelOptions", DoNotGenerateAcw = true)] public class GL3DModelOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/GroundOverlay", DoNotGenerateAcw = true)] public class GroundOverlay : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/GroundOverlayOptions", DoNotGenerateAcw = true)] public class GroundOverlayOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/HeatMapItem", DoNotGenerateAcw = true)] public class HeatMapItem : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/HeatMapLayer", DoNotGenerateAcw = true)] public class HeatMapLayer : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/HeatMapLayerOptions", DoNotGenerateAcw = true)] public class HeatMapLayerOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/IndoorBuildingInfo", DoNotGenerateAcw = true)] public class IndoorBuildingInfo : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/LatLng", DoNotGenerateAcw = true)]
	public class LatLng : Java.Lang.Object {
		/// <summary>
		/// Stores the values as given. AMap's LatLng constructor clamps latitude to -90..90 and
		/// wraps longitude into -180..180, so a longitude of 190 reads back as 190 here but as -170
		/// in the SDK.
		/// </summary>
		public LatLng (double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }

		public double Latitude { get; }
		public double Longitude { get; }
	}
	[Register ("com/amap/api/maps/model/LatLngBounds", DoNotGenerateAcw = true)]
	public class LatLngBounds : Java.Lang.Object {
		public LatLngBounds (LatLng southwest, LatLng northeast) { Southwest = southwest; Northeast = northeast; }

		public LatLng Southwest { get; }
		public LatLng Northeast { get; }
		public LatLng Center => new LatLng ((Southwest.Latitude + Northeast.Latitude) / 2, (Southwest.Longitude + Northeast.Longitude) / 2);

		public static Builder InvokeBuilder () => new Builder ();

		[Register ("com/amap/api/maps/model/LatLngBounds$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object {
			readonly List<LatLng> points = new List<LatLng> ();

			public Builder Include (LatLng point) { points.Add (point); return this; }

			public LatLngBounds Build () => new LatLngBounds (
				new LatLng (points.Min (p => p.Latitude), points.Min (p => p.Longitude)),
				new LatLng (points.Max (p => p.Latitude), points.Max (p => p.Longitude)));
		}
	}
	[Register ("com/amap/api/maps/model/Marker", DoNotGenerateAcw = true)]
	public class Marker : Java.Lang.Object {
		readonly Com.Amap.Api.Maps.AMap map;
		static int count;

		internal Marker (Com.Amap.Api.Maps.AMap map, MarkerOptions options)
		{
			this.map = map;
			Id = "Marker" + ++count;
			Position = options.Position;
			Title = options.Title;
			Snippet = options.Snippet;
			Icon = options.Icon;
			InfoWindowEnable = options.IsInfoWindowEnable;
			ZIndex = options.ZIndex;
		}

		public string Id { get; }
		public LatLng Position { get; set; }
		public string Title { get; set; }
		public string Snippet { get; set; }
		public BitmapDescriptor Icon { get; private set; }
		public bool InfoWindowEnable { get; set; }
		public Java.Lang.Object Object { get; set; }
		public bool IsInfoWindowShown { get; private set; }
		public float ZIndex { get; set; }

		/// <summary>The marker's current state as options.</summary>
		public MarkerOptions Options => new MarkerOptions ().InvokePosition (Position).InvokeTitle (Title).InvokeSnippet (Snippet)
			.InvokeIcon (Icon).InfoWindowEnable (InfoWindowEnable).InvokeZIndex (ZIndex);

		public void SetIcon (BitmapDescriptor icon) => Icon = icon;
		public void ShowInfoWindow () => IsInfoWindowShown = InfoWindowEnable;
		public void HideInfoWindow () => IsInfoWindowShown = false;
		public void Remove () => map.Remove (this);
	}
	[Register ("com/amap/api/maps/model/MarkerOptions", DoNotGenerateAcw = true)]
	public class MarkerOptions : Java.Lang.Object {
		public LatLng Position { get; private set; }
		public string Title { get; private set; }
		public string Snippet { get; private set; }
		public BitmapDescriptor Icon { get; private set; }
		public bool IsInfoWindowEnable { get; private set; } = true;
		public float ZIndex { get; private set; }

		public MarkerOptions InvokePosition (LatLng position) { Position = position; return this; }
		public MarkerOptions InvokeTitle (string title) { Title = title; return this; }
		public MarkerOptions InvokeSnippet (string snippet) { Snippet = snippet; return this; }
		public MarkerOptions InvokeIcon (BitmapDescriptor icon) { Icon = icon; return this; }
		public MarkerOptions InfoWindowEnable (bool enable) { IsInfoWindowEnable = enable; return this; }
		public MarkerOptions InvokeZIndex (float zIndex) { ZIndex = zIndex; return this; }
	}
	[Register ("com/amap/api/maps/model/MultiPointItem", DoNotGenerateAcw = true)] public class MultiPointItem : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/MultiPointOverlay", DoNotGenerateAcw = true)] public class MultiPointOverlay : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/MultiPointOverlayOptions", DoNotGenerateAcw = true)] public class MultiPointOverlayOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/MyLocationStyle", DoNotGenerateAcw = true)]
	public class MyLocationStyle : Java.Lang.Object {
		public const int LocationTypeShow = 0, LocationTypeLocate = 1, LocationTypeFollow = 2, LocationTypeMapRotate = 3, LocationTypeLocationRotate = 4,
			LocationTypeLocationRotateNoCenter = 5, LocationTypeFollowNoCenter = 6, LocationTypeMapRotateNoCenter = 7;

		public int MyLocationType { get; private set; } = LocationTypeLocationRotate;
		public int StrokeColor { get; private set; }
		public int RadiusFillColor { get; private set; }

		public MyLocationStyle InvokeMyLocationType (int type) { MyLocationType = type; return this; }
		public MyLocationStyle InvokeStrokeColor (int color) { StrokeColor = color; return this; }
		public MyLocationStyle InvokeRadiusFillColor (int color) { RadiusFillColor = color; return this; }
	}
	[Register ("com/amap/api/maps/model/MyTrafficStyle", DoNotGenerateAcw = true)] public class MyTrafficStyle : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/NavigateArrow", DoNotGenerateAcw = true)] public class NavigateArrow : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/NavigateArrowOptions", DoNotGenerateAcw = true)] public class NavigateArrowOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/Polygon", DoNotGenerateAcw = true)] public class Polygon : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/PolygonOptions", DoNotGenerateAcw = true)] public class PolygonOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/Polyline", DoNotGenerateAcw = true)]
	public class Polyline : Java.Lang.Object {
		readonly Com.Amap.Api.Maps.AMap map;

		internal Polyline (Com.Amap.Api.Maps.AMap map, PolylineOptions options) { this.map = map; Options = options; }

		public PolylineOptions Options { get; }

		public void Remove () => map.Remove (this);
	}
	[Register ("com/amap/api/maps/model/PolylineOptions", DoNotGenerateAcw = true)]
	public class PolylineOptions : Java.Lang.Object {
		public IList<LatLng> Points { get; } = new List<LatLng> ();
		public float Width { get; private set; } = 10f;
		public int Color { get; private set; }
		public bool IsGeodesic { get; private set; }
		public bool IsDottedLine { get; private set; }
		public bool IsAboveMaskLayer { get; private set; }

		public PolylineOptions Add (params LatLng [] points) { foreach (var p in points) Points.Add (p); return this; }
		public PolylineOptions InvokeWidth (float width) { Width = width; return this; }
		public PolylineOptions InvokeColor (int color) { Color = color; return this; }
		public PolylineOptions Geodesic (bool geodesic) { IsGeodesic = geodesic; return this; }
		public PolylineOptions SetDottedLine (bool dotted) { IsDottedLine = dotted; return this; }
		public PolylineOptions AboveMaskLayer (bool above) { IsAboveMaskLayer = above; return this; }
	}
	[Register ("com/amap/api/maps/model/Text", DoNotGenerateAcw = true)] public class Text : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/TextOptions", DoNotGenerateAcw = true)] public class TextOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/TileOverlay", DoNotGenerateAcw = true)] public class TileOverlay : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/TileOverlayOptions", DoNotGenerateAcw = true)] public class TileOverlayOptions : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/TileProjection", DoNotGenerateAcw = true)] public class TileProjection : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/VisibleRegion", DoNotGenerateAcw = true)] public class VisibleRegion : Java.Lang.Object {}
	[Register ("com/amap/api/maps/model/BaseHoleOptions", DoNotGenerateAcw = true)] public abstract class BaseHoleOptions : Java.Lang.Object {}
	public static class BitmapDescriptorFactory {
		/// <summary>
		/// Both factories keep the resource id or the view object itself as Source. AMap draws the
		/// view into a bitmap when the descriptor is made, so later changes to that view do not
		/// reach the icon there.
		/// </summary>
		public static BitmapDescriptor FromResource (int resourceId) => new BitmapDescriptor (resourceId);
		public static BitmapDescriptor FromView (Android.Views.View view) => new BitmapDescriptor (view);
	}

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
