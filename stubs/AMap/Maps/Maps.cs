// Stand-in for AMap's com.amap.api.maps types (the map, its options, camera updates, projection, UI settings and
// listener interfaces) that Com.Amap.Api names and does not hold, and the map views the app shows. The map keeps its
// state (camera, overlays, settings, listeners) and draws nothing; camera moves take effect at once, an animated
// one tells its callback and the camera listeners on the main looper, as the end of the animation.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Com.Amap.Api.Maps.Model;

namespace Com.Amap.Api.Maps {
	[Register ("com/amap/api/maps/AMap", DoNotGenerateAcw = true)]
	public class AMap : Java.Lang.Object {
		public const int MapTypeNormal = 1, MapTypeSatellite = 2, MapTypeNight = 3, MapTypeNavi = 4, MapTypeBus = 5;

		readonly List<Java.Lang.Object> overlays = new List<Java.Lang.Object> ();
		readonly List<IOnMarkerClick> markerClickListeners = new List<IOnMarkerClick> ();
		readonly List<IOnCameraChange> cameraChangeListeners = new List<IOnCameraChange> ();
		IOnMarkerClick markerClickListener;

		public CameraPosition CameraPosition { get; private set; } = new CameraPosition (new LatLng (39.90923, 116.397428), 10f, 0f, 0f);
		public UiSettings UiSettings { get; } = new UiSettings ();
		public bool MyLocationEnabled { get; set; }
		public MyLocationStyle MyLocationStyle { get; set; }
		public int MapType { get; set; } = MapTypeNormal;
		public bool TrafficEnabled { get; set; }
		public bool MapTextShown { get; private set; } = true;
		public CustomMapStyleOptions CustomMapStyle { get; private set; }
		public IInfoWindowAdapter InfoWindowAdapter { get; private set; }
		public IOnMapClick MapClickListener { get; private set; }

		/// <summary>The markers on the map (nothing is off screen here).</summary>
		public IList<Marker> MapScreenMarkers => overlays.OfType<Marker> ().ToList ();

		public Marker AddMarker (MarkerOptions options) => Add (new Marker (this, options));
		public Polyline AddPolyline (PolylineOptions options) => Add (new Polyline (this, options));
		public Circle AddCircle (CircleOptions options) => Add (new Circle (this, options));

		T Add<T> (T overlay) where T : Java.Lang.Object { overlays.Add (overlay); return overlay; }
		internal void Remove (Java.Lang.Object overlay) => overlays.Remove (overlay);

		public void Clear () => overlays.Clear ();
		/// <summary>Clears the overlays; the my-location layer is not one of them, so it stays either way.</summary>
		public void Clear (bool isKeepMyLocationOverlay) => Clear ();

		/// <summary>
		/// This only replaces CameraPosition, and no camera listener hears of the move in this
		/// stub. AMap also reports a moveCamera to its OnCameraChangeListener.
		/// </summary>
		public void MoveCamera (CameraUpdate update) => CameraPosition = update.Apply (CameraPosition);

		public void AnimateCamera (CameraUpdate update) => AnimateCamera (update, 250, null);

		public void AnimateCamera (CameraUpdate update, long duration, ICancelableCallback callback)
		{
			// The camera jumps before anything is posted, so CameraPosition already holds the new
			// value when AnimateCamera returns, and the duration is ignored. AMap moves the camera
			// over the duration and calls OnCameraChange along the way. It can also call OnCancel,
			// which this stub never does.
			MoveCamera (update);
			var position = CameraPosition;
			new Handler (Looper.MainLooper).Post (() => {
				foreach (var listener in cameraChangeListeners.ToList ())
					listener.OnCameraChangeFinish (position);
				callback?.OnFinish ();
			});
		}

		public void SetCustomMapStyle (CustomMapStyleOptions options) => CustomMapStyle = options;
		public void ShowMapText (bool show) => MapTextShown = show;
		public void SetInfoWindowAdapter (IInfoWindowAdapter adapter) => InfoWindowAdapter = adapter;
		public void SetOnMapClickListener (IOnMapClick listener) => MapClickListener = listener;
		public void SetOnMarkerClickListener (IOnMarkerClick listener) => markerClickListener = listener;
		public void AddOnMarkerClickListener (IOnMarkerClick listener) => markerClickListeners.Add (listener);
		public void AddOnCameraChangeListener (IOnCameraChange listener) => cameraChangeListeners.Add (listener);
		public void RemoveOnCameraChangeListener (IOnCameraChange listener) => cameraChangeListeners.Remove (listener);

		/// <summary>The stand-in's own: a tap on a marker; the listeners are asked in turn until one takes it.</summary>
		public bool PerformMarkerClick (Marker marker) =>
			(markerClickListener != null ? new [] { markerClickListener } : new IOnMarkerClick [0]).Concat (markerClickListeners.ToList ()).Any (l => l.OnMarkerClick (marker));

		/// <summary>The stand-in's own: a tap on the map itself.</summary>
		public void PerformMapClick (LatLng point) => MapClickListener?.OnMapClick (point);

		[Register ("com/amap/api/maps/AMap$CancelableCallback", DoNotGenerateAcw = true)] public interface ICancelableCallback : IJavaObject { void OnCancel (); void OnFinish (); }
		[Register ("com/amap/api/maps/AMap$CommonInfoWindowAdapter", DoNotGenerateAcw = true)] public interface ICommonInfoWindowAdapter : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$InfoWindowAdapter", DoNotGenerateAcw = true)] public interface IInfoWindowAdapter : IJavaObject { Android.Views.View GetInfoWindow (Model.Marker p0); Android.Views.View GetInfoContents (Model.Marker p0); }
		[Register ("com/amap/api/maps/AMap$OnCacheRemoveListener", DoNotGenerateAcw = true)] public interface IOnCacheRemoveListener : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnCameraChangeListener", DoNotGenerateAcw = true)] public interface IOnCameraChange : IJavaObject { void OnCameraChange (Model.CameraPosition p0); void OnCameraChangeFinish (Model.CameraPosition p0); }
		[Register ("com/amap/api/maps/AMap$OnIndoorBuildingActiveListener", DoNotGenerateAcw = true)] public interface IOnIndoorBuildingActive : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnInfoWindowClickListener", DoNotGenerateAcw = true)] public interface IOnInfoWindowClick : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMapClickListener", DoNotGenerateAcw = true)] public interface IOnMapClick : IJavaObject { void OnMapClick (Model.LatLng p0); }
		[Register ("com/amap/api/maps/AMap$OnMapLoadedListener", DoNotGenerateAcw = true)] public interface IOnMapLoaded : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMapLongClickListener", DoNotGenerateAcw = true)] public interface IOnMapLongClick : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$onMapPrintScreenListener", DoNotGenerateAcw = true)] public interface IOnMapPrintScreenListener : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMapScreenShotListener", DoNotGenerateAcw = true)] public interface IOnMapScreenShotListener : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMapTouchListener", DoNotGenerateAcw = true)] public interface IOnMapTouch : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMarkerClickListener", DoNotGenerateAcw = true)] public interface IOnMarkerClick : IJavaObject { bool OnMarkerClick (Model.Marker p0); }
		[Register ("com/amap/api/maps/AMap$OnMarkerDragListener", DoNotGenerateAcw = true)] public interface IOnMarkerDrag : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMultiPointClickListener", DoNotGenerateAcw = true)] public interface IOnMultiPointClickListener : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnMyLocationChangeListener", DoNotGenerateAcw = true)] public interface IOnMyLocationChange : IJavaObject { void OnMyLocationChange (Android.Locations.Location p0); }
		[Register ("com/amap/api/maps/AMap$OnPOIClickListener", DoNotGenerateAcw = true)] public interface IOnPOIClick : IJavaObject {}
		[Register ("com/amap/api/maps/AMap$OnPolylineClickListener", DoNotGenerateAcw = true)] public interface IOnPolylineClick : IJavaObject {}
	}

	[Register ("com/amap/api/maps/AMapOptions", DoNotGenerateAcw = true)] public class AMapOptions : Java.Lang.Object {}
	/// <summary>A change of the camera: it makes the new position from the current one.</summary>
	[Register ("com/amap/api/maps/CameraUpdate", DoNotGenerateAcw = true)]
	public class CameraUpdate : Java.Lang.Object {
		readonly Func<CameraPosition, CameraPosition> apply;

		public CameraUpdate () : this (p => p) {}
		internal CameraUpdate (Func<CameraPosition, CameraPosition> apply) { this.apply = apply; }

		internal CameraPosition Apply (CameraPosition position) => apply (position);
	}

	/// <summary>
	/// The bounds update keeps the current zoom, tilt and bearing and only moves the centre, to the
	/// midpoint of the bounds. AMap's newLatLngBoundsRect instead picks the zoom that fits the
	/// bounds inside the view less the padding.
	/// </summary>
	public static class CameraUpdateFactory {
		public static CameraUpdate NewCameraPosition (CameraPosition position) => new CameraUpdate (_ => position);

		public static CameraUpdate NewLatLngZoom (LatLng latLng, float zoom) => new CameraUpdate (p => new CameraPosition (latLng, zoom, p.Tilt, p.Bearing));

		/// <summary>Centres the camera on the bounds (the padding only matters on a screen).</summary>
		public static CameraUpdate NewLatLngBoundsRect (LatLngBounds bounds, int paddingLeft, int paddingRight, int paddingTop, int paddingBottom) =>
			new CameraUpdate (p => new CameraPosition (bounds.Center, p.Zoom, p.Tilt, p.Bearing));
	}

	public static class AMapUtils {
		/// <summary>The distance in metres between two points along the earth's surface.</summary>
		public static float CalculateLineDistance (LatLng a, LatLng b)
		{
			const double radius = 6378137;
			double rad (double d) => d * Math.PI / 180;
			var h = Math.Pow (Math.Sin (rad (b.Latitude - a.Latitude) / 2), 2) +
				Math.Cos (rad (a.Latitude)) * Math.Cos (rad (b.Latitude)) * Math.Pow (Math.Sin (rad (b.Longitude - a.Longitude) / 2), 2);
			return (float) (2 * radius * Math.Asin (Math.Min (1, Math.Sqrt (h))));
		}
	}

	/// <summary>The map view: it holds its map and follows its host's lifecycle.</summary>
	public class TextureMapView : global::Android.Widget.FrameLayout {
		public TextureMapView (Context context) : base (context) {}
		public TextureMapView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected TextureMapView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public AMap Map { get; } = new AMap ();
		public bool IsResumed { get; private set; }
		public bool IsDestroyed { get; private set; }

		public void OnCreate (Bundle savedInstanceState) => IsDestroyed = false;
		public void OnResume () => IsResumed = true;
		public void OnPause () => IsResumed = false;
		/// <summary>
		/// Nothing is saved here, and OnCreate ignores its bundle, so a recreated host gets a fresh
		/// map at the default camera. The SDK's view saves and restores its map state through these
		/// two calls.
		/// </summary>
		public void OnSaveInstanceState (Bundle outState) {}
		public void OnDestroy () { IsResumed = false; IsDestroyed = true; }
	}

	[Register ("com/amap/api/maps/InfoWindowAnimationManager", DoNotGenerateAcw = true)] public class InfoWindowAnimationManager : Java.Lang.Object {}
	[Register ("com/amap/api/maps/Projection", DoNotGenerateAcw = true)] public class Projection : Java.Lang.Object {}
	[Register ("com/amap/api/maps/UiSettings", DoNotGenerateAcw = true)]
	public class UiSettings : Java.Lang.Object {
		public bool ZoomControlsEnabled { get; set; } = true;
		public bool RotateGesturesEnabled { get; set; } = true;
		public bool TiltGesturesEnabled { get; set; } = true;
	}
	[Register ("com/amap/api/maps/CustomRenderer", DoNotGenerateAcw = true)] public interface ICustomRenderer : IJavaObject {}
	[Register ("com/amap/api/maps/LocationSource", DoNotGenerateAcw = true)] public interface ILocationSource : IJavaObject {}
}
