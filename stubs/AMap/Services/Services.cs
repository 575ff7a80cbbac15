// Stand-in for AMap's search services (com.amap.api.services: core, geocoder, help, nearby, poisearch, route,
// routepoisearch, share, weather): the queries, results and listener interfaces that Com.Amap.Api names and does not hold.
// No search service stands behind them: a route search or a POI search by keyword answers, on the main looper, with
// an empty result for its query (code 1000, success); a nearby POI search (one with a bound) with one point of
// interest at the searched point, in the city and adCode of the setting TOURISM_LOCATION (none when it names no
// adCode); a weather search, which has no empty answer, with code 1804 (no network).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Com.Amap.Api.Services.Core {
	[Register ("com/amap/api/services/core/LatLonPoint", DoNotGenerateAcw = true)]
	public class LatLonPoint : Java.Lang.Object {
		public LatLonPoint (double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	[Register ("com/amap/api/services/core/LatLonSharePoint", DoNotGenerateAcw = true)] public class LatLonSharePoint : Java.Lang.Object {}
	[Register ("com/amap/api/services/core/PoiItem", DoNotGenerateAcw = true)]
	public class PoiItem : Java.Lang.Object {
		public int Distance { get; set; }
		public string Title { get; set; }
		public string Snippet { get; set; }
		public string AdCode { get; set; }
		public string CityName { get; set; }
	}
}

namespace Com.Amap.Api.Services.Geocoder {
	[Register ("com/amap/api/services/geocoder/GeocodeAddress", DoNotGenerateAcw = true)] public class GeocodeAddress : Java.Lang.Object {}
	[Register ("com/amap/api/services/geocoder/GeocodeQuery", DoNotGenerateAcw = true)] public class GeocodeQuery : Java.Lang.Object {}
	[Register ("com/amap/api/services/geocoder/RegeocodeAddress", DoNotGenerateAcw = true)] public class RegeocodeAddress : Java.Lang.Object {}
	[Register ("com/amap/api/services/geocoder/RegeocodeQuery", DoNotGenerateAcw = true)] public class RegeocodeQuery : Java.Lang.Object {}

	[Register ("com/amap/api/services/geocoder/GeocodeSearch", DoNotGenerateAcw = true)]
	public class GeocodeSearch : Java.Lang.Object {
		[Register ("com/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener", DoNotGenerateAcw = true)] public interface IOnGeocodeSearchListener : IJavaObject {}
	}
}

namespace Com.Amap.Api.Services.Help {
	[Register ("com/amap/api/services/help/InputtipsQuery", DoNotGenerateAcw = true)] public class InputtipsQuery : Java.Lang.Object {}
	[Register ("com/amap/api/services/help/Tip", DoNotGenerateAcw = true)] public class Tip : Java.Lang.Object {}

	[Register ("com/amap/api/services/help/Inputtips", DoNotGenerateAcw = true)]
	public class Inputtips : Java.Lang.Object {
		[Register ("com/amap/api/services/help/Inputtips$InputtipsListener", DoNotGenerateAcw = true)] public interface IInputtipsListener : IJavaObject {}
	}
}

namespace Com.Amap.Api.Services.Nearby {
	[Register ("com/amap/api/services/nearby/NearbySearchResult", DoNotGenerateAcw = true)] public class NearbySearchResult : Java.Lang.Object {}
	[Register ("com/amap/api/services/nearby/UploadInfo", DoNotGenerateAcw = true)] public class UploadInfo : Java.Lang.Object {}

	[Register ("com/amap/api/services/nearby/NearbySearch", DoNotGenerateAcw = true)]
	public class NearbySearch : Java.Lang.Object {
		[Register ("com/amap/api/services/nearby/NearbySearch$NearbyListener", DoNotGenerateAcw = true)] public interface INearbyListener : IJavaObject {}
		[Register ("com/amap/api/services/nearby/NearbySearch$NearbyQuery", DoNotGenerateAcw = true)] public class NearbyQuery : Java.Lang.Object {}
	}
}

namespace Com.Amap.Api.Services.Poisearch {
	[Register ("com/amap/api/services/poisearch/PoiResult", DoNotGenerateAcw = true)]
	public class PoiResult : Java.Lang.Object {
		internal PoiResult (PoiSearch.Query query) { Query = query; }
		public PoiSearch.Query Query { get; }
		public IList<Core.PoiItem> Pois { get; } = new List<Core.PoiItem> ();
	}

	[Register ("com/amap/api/services/poisearch/PoiSearch", DoNotGenerateAcw = true)]
	public class PoiSearch : Java.Lang.Object {
		readonly Query query;

		public PoiSearch (Context context, Query query) { this.query = query; }

		public SearchBound Bound { get; set; }
		public event EventHandler<PoiSearchedEventArgs> PoiSearched;

		/// <summary>
		/// Ignores the query's text, category, page size and page number. The answer depends only
		/// on whether Bound is set and on the stored location's AdCode. Both are read on the
		/// calling thread before the post, so a Bound set after this call does not change this
		/// search.
		/// </summary>
		public void SearchPOIAsyn ()
		{
			var result = new PoiResult (query);
			var place = Com.Amap.Api.Location.AMapLocationClient.Read ();
			if (Bound != null && place.AdCode != null)
				result.Pois.Add (new Core.PoiItem { Distance = 0, CityName = place.City, AdCode = place.AdCode });
			// Only the PoiSearched handlers attached when the posted action runs receive the
			// result. Unlike AMap's class, this stub has no listener setter, so the event is the
			// only way to get results.
			new Handler (Looper.MainLooper).Post (() => PoiSearched?.Invoke (this, new PoiSearchedEventArgs (result, 1000)));
		}

		public class PoiSearchedEventArgs : EventArgs {
			public PoiSearchedEventArgs (PoiResult p0, int p1) { P0 = p0; P1 = p1; }
			public PoiResult P0 { get; }
			public int P1 { get; }
		}

		[Register ("com/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener", DoNotGenerateAcw = true)] public interface IOnPoiSearchListener : IJavaObject {}
		[Register ("com/amap/api/services/poisearch/PoiSearch$Query", DoNotGenerateAcw = true)]
		public class Query : Java.Lang.Object {
			public Query (string query, string ctgr) { QueryString = query; Category = ctgr; }
			public string QueryString { get; }
			public string Category { get; }
			public int PageSize { get; set; } = 20;
			public int PageNum { get; set; } = 1;
			public string Extensions { get; set; }
		}
		[Register ("com/amap/api/services/poisearch/PoiSearch$SearchBound", DoNotGenerateAcw = true)]
		public class SearchBound : Java.Lang.Object {
			public SearchBound (Core.LatLonPoint center, int radiusInMeters) { Center = center; Range = radiusInMeters; }
			public Core.LatLonPoint Center { get; }
			public int Range { get; }
		}
	}
}

namespace Com.Amap.Api.Services.Route {
	[Register ("com/amap/api/services/route/WalkStep", DoNotGenerateAcw = true)]
	public class WalkStep : Java.Lang.Object {
		public IList<Core.LatLonPoint> Polyline { get; } = new List<Core.LatLonPoint> ();
	}

	[Register ("com/amap/api/services/route/WalkPath", DoNotGenerateAcw = true)]
	public class WalkPath : Java.Lang.Object {
		public IList<WalkStep> Steps { get; } = new List<WalkStep> ();
	}

	[Register ("com/amap/api/services/route/DriveStep", DoNotGenerateAcw = true)]
	public class DriveStep : Java.Lang.Object {
		public IList<Core.LatLonPoint> Polyline { get; } = new List<Core.LatLonPoint> ();
	}

	[Register ("com/amap/api/services/route/DrivePath", DoNotGenerateAcw = true)]
	public class DrivePath : Java.Lang.Object {
		public IList<DriveStep> Steps { get; } = new List<DriveStep> ();
	}

	[Register ("com/amap/api/services/route/BusRouteResult", DoNotGenerateAcw = true)] public class BusRouteResult : Java.Lang.Object {}
	[Register ("com/amap/api/services/route/DriveRoutePlanResult", DoNotGenerateAcw = true)] public class DriveRoutePlanResult : Java.Lang.Object {}
	[Register ("com/amap/api/services/route/DriveRouteResult", DoNotGenerateAcw = true)]
	public class DriveRouteResult : Java.Lang.Object {
		public RouteSearch.DriveRouteQuery DriveQuery { get; set; }
		public IList<DrivePath> Paths { get; } = new List<DrivePath> ();
	}
	[Register ("com/amap/api/services/route/RideRouteResult", DoNotGenerateAcw = true)] public class RideRouteResult : Java.Lang.Object {}
	[Register ("com/amap/api/services/route/TruckRouteRestult", DoNotGenerateAcw = true)] public class TruckRouteRestult : Java.Lang.Object {}
	[Register ("com/amap/api/services/route/WalkRouteResult", DoNotGenerateAcw = true)]
	public class WalkRouteResult : Java.Lang.Object {
		public RouteSearch.WalkRouteQuery WalkQuery { get; set; }
		public IList<WalkPath> Paths { get; } = new List<WalkPath> ();
	}

	[Register ("com/amap/api/services/route/RouteSearch", DoNotGenerateAcw = true)]
	public class RouteSearch : Java.Lang.Object {
		public const int DrivingDefault = 0;

		IOnRouteSearchListener listener;

		public RouteSearch (Context context) {}

		public void SetRouteSearchListener (IOnRouteSearchListener listener) => this.listener = listener;

		public void CalculateDriveRouteAsyn (DriveRouteQuery query)
		{
			// The listener is captured when the call is made. One set later does not hear this
			// answer, and a null listener drops it. The result carries the query but no paths.
			var answer = listener;
			new Handler (Looper.MainLooper).Post (() => answer?.OnDriveRouteSearched (new DriveRouteResult { DriveQuery = query }, 1000));
		}

		public void CalculateWalkRouteAsyn (WalkRouteQuery query)
		{
			// The listener is captured at call time in the same way as for the drive search, so a
			// later SetRouteSearchListener misses this answer.
			var answer = listener;
			new Handler (Looper.MainLooper).Post (() => answer?.OnWalkRouteSearched (new WalkRouteResult { WalkQuery = query }, 1000));
		}

		[Register ("com/amap/api/services/route/RouteSearch$FromAndTo", DoNotGenerateAcw = true)]
		public class FromAndTo : Java.Lang.Object {
			public FromAndTo (Core.LatLonPoint from, Core.LatLonPoint to) { From = from; To = to; }
			public Core.LatLonPoint From { get; }
			public Core.LatLonPoint To { get; }
		}

		[Register ("com/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener", DoNotGenerateAcw = true)] public interface IOnRoutePlanSearchListener : IJavaObject {}
		[Register ("com/amap/api/services/route/RouteSearch$OnRouteSearchListener", DoNotGenerateAcw = true)] public interface IOnRouteSearchListener : IJavaObject {
			void OnBusRouteSearched (BusRouteResult p0, int p1);
			void OnDriveRouteSearched (DriveRouteResult p0, int p1);
			void OnRideRouteSearched (RideRouteResult p0, int p1);
			void OnWalkRouteSearched (WalkRouteResult p0, int p1);
		}
		[Register ("com/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener", DoNotGenerateAcw = true)] public interface IOnTruckRouteSearchListener : IJavaObject {}
		[Register ("com/amap/api/services/route/RouteSearch$BusRouteQuery", DoNotGenerateAcw = true)] public class BusRouteQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/route/RouteSearch$DrivePlanQuery", DoNotGenerateAcw = true)] public class DrivePlanQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/route/RouteSearch$DriveRouteQuery", DoNotGenerateAcw = true)]
		public class DriveRouteQuery : Java.Lang.Object {
			/// <summary>
			/// Keeps only the endpoints, mode and pass-by points. The avoid polygons and avoid road
			/// are dropped, unlike AMap's query, which returns them.
			/// </summary>
			public DriveRouteQuery (FromAndTo fromAndTo, int mode, IList<Core.LatLonPoint> passedByPoints, IList<IList<Core.LatLonPoint>> avoidpolygons, string avoidRoad)
			{
				FromAndTo = fromAndTo;
				Mode = mode;
				PassedByPoints = passedByPoints;
			}
			public FromAndTo FromAndTo { get; }
			public int Mode { get; }
			public IList<Core.LatLonPoint> PassedByPoints { get; }
		}
		[Register ("com/amap/api/services/route/RouteSearch$RideRouteQuery", DoNotGenerateAcw = true)] public class RideRouteQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/route/RouteSearch$TruckRouteQuery", DoNotGenerateAcw = true)] public class TruckRouteQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/route/RouteSearch$WalkRouteQuery", DoNotGenerateAcw = true)]
		public class WalkRouteQuery : Java.Lang.Object {
			public WalkRouteQuery (FromAndTo fromAndTo) { FromAndTo = fromAndTo; }
			public FromAndTo FromAndTo { get; }
		}
	}
}

namespace Com.Amap.Api.Services.Routepoisearch {
	[Register ("com/amap/api/services/routepoisearch/RoutePOISearchQuery", DoNotGenerateAcw = true)] public class RoutePOISearchQuery : Java.Lang.Object {}
	[Register ("com/amap/api/services/routepoisearch/RoutePOISearchResult", DoNotGenerateAcw = true)] public class RoutePOISearchResult : Java.Lang.Object {}

	[Register ("com/amap/api/services/routepoisearch/RoutePOISearch", DoNotGenerateAcw = true)]
	public class RoutePOISearch : Java.Lang.Object {
		[Register ("com/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener", DoNotGenerateAcw = true)] public interface IOnRoutePOISearchListener : IJavaObject {}
	}
}

namespace Com.Amap.Api.Services.Share {
	[Register ("com/amap/api/services/share/ShareSearch", DoNotGenerateAcw = true)]
	public class ShareSearch : Java.Lang.Object {
		[Register ("com/amap/api/services/share/ShareSearch$OnShareSearchListener", DoNotGenerateAcw = true)] public interface IOnShareSearchListener : IJavaObject {}
		[Register ("com/amap/api/services/share/ShareSearch$ShareBusRouteQuery", DoNotGenerateAcw = true)] public class ShareBusRouteQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery", DoNotGenerateAcw = true)] public class ShareDrivingRouteQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/share/ShareSearch$ShareNaviQuery", DoNotGenerateAcw = true)] public class ShareNaviQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/share/ShareSearch$ShareWalkRouteQuery", DoNotGenerateAcw = true)] public class ShareWalkRouteQuery : Java.Lang.Object {}
	}
}

namespace Com.Amap.Api.Services.Weather {
	[Register ("com/amap/api/services/weather/WeatherSearchQuery", DoNotGenerateAcw = true)]
	public class WeatherSearchQuery : Java.Lang.Object {
		public const int WeatherTypeLive = 1, WeatherTypeForecast = 2;
		public WeatherSearchQuery (string city, int type) { City = city; Type = type; }
		public string City { get; }
		public int Type { get; }
	}

	[Register ("com/amap/api/services/weather/LocalWeatherLive", DoNotGenerateAcw = true)]
	public class LocalWeatherLive : Java.Lang.Object {
		public string Weather { get; set; }
		public string Temperature { get; set; }
	}

	[Register ("com/amap/api/services/weather/LocalWeatherLiveResult", DoNotGenerateAcw = true)]
	public class LocalWeatherLiveResult : Java.Lang.Object {
		public WeatherSearchQuery WeatherLiveQuery { get; set; }
		public LocalWeatherLive LiveResult { get; set; }
	}

	[Register ("com/amap/api/services/weather/LocalWeatherForecastResult", DoNotGenerateAcw = true)]
	public class LocalWeatherForecastResult : Java.Lang.Object {
		public WeatherSearchQuery WeatherForecastQuery { get; set; }
	}

	[Register ("com/amap/api/services/weather/WeatherSearch", DoNotGenerateAcw = true)]
	public class WeatherSearch : Java.Lang.Object {
		public WeatherSearch (Context context) {}

		public WeatherSearchQuery Query { get; set; }
		public event EventHandler<WeatherLiveSearchedEventArgs> WeatherLiveSearched;
		public event EventHandler<WeatherForecastSearchedEventArgs> WeatherForecastSearched;

		public void SearchWeatherAsyn ()
		{
			// Query is read at call time, so a query set after the call does not affect this
			// answer. A null query, or any type other than forecast, goes to the live event, whose
			// result has a null LiveResult.
			var query = Query;
			new Handler (Looper.MainLooper).Post (() => {
				if (query?.Type == WeatherSearchQuery.WeatherTypeForecast)
					WeatherForecastSearched?.Invoke (this, new WeatherForecastSearchedEventArgs (new LocalWeatherForecastResult { WeatherForecastQuery = query }, 1804));
				else
					WeatherLiveSearched?.Invoke (this, new WeatherLiveSearchedEventArgs (new LocalWeatherLiveResult { WeatherLiveQuery = query }, 1804));
			});
		}

		public class WeatherLiveSearchedEventArgs : EventArgs {
			public WeatherLiveSearchedEventArgs (LocalWeatherLiveResult p0, int p1) { P0 = p0; P1 = p1; }
			public LocalWeatherLiveResult P0 { get; }
			public int P1 { get; }
		}

		public class WeatherForecastSearchedEventArgs : EventArgs {
			public WeatherForecastSearchedEventArgs (LocalWeatherForecastResult p0, int p1) { P0 = p0; P1 = p1; }
			public LocalWeatherForecastResult P0 { get; }
			public int P1 { get; }
		}

		[Register ("com/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener", DoNotGenerateAcw = true)] public interface IOnWeatherSearchListener : IJavaObject {}
	}
}
