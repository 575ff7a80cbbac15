// Stand-in for AMap's search services (com.amap.api.services: core, geocoder, help, nearby, poisearch, route,
// routepoisearch, share, weather): the queries, results and listener interfaces that part 001 names and does not hold.
using Android.Runtime;

namespace Com.Amap.Api.Services.Core {
	[Register ("com/amap/api/services/core/LatLonSharePoint", DoNotGenerateAcw = true)] public class LatLonSharePoint : Java.Lang.Object {}
	[Register ("com/amap/api/services/core/PoiItem", DoNotGenerateAcw = true)] public class PoiItem : Java.Lang.Object {}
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
	[Register ("com/amap/api/services/poisearch/PoiResult", DoNotGenerateAcw = true)] public class PoiResult : Java.Lang.Object {}

	[Register ("com/amap/api/services/poisearch/PoiSearch", DoNotGenerateAcw = true)]
	public class PoiSearch : Java.Lang.Object {
		[Register ("com/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener", DoNotGenerateAcw = true)] public interface IOnPoiSearchListener : IJavaObject {}
		[Register ("com/amap/api/services/poisearch/PoiSearch$Query", DoNotGenerateAcw = true)] public class Query : Java.Lang.Object {}
		[Register ("com/amap/api/services/poisearch/PoiSearch$SearchBound", DoNotGenerateAcw = true)] public class SearchBound : Java.Lang.Object {}
	}
}

namespace Com.Amap.Api.Services.Route {
	[Register ("com/amap/api/services/route/BusRouteResult", DoNotGenerateAcw = true)] public class BusRouteResult : Java.Lang.Object {}
	[Register ("com/amap/api/services/route/DriveRoutePlanResult", DoNotGenerateAcw = true)] public class DriveRoutePlanResult : Java.Lang.Object {}
	[Register ("com/amap/api/services/route/DriveRouteResult", DoNotGenerateAcw = true)] public class DriveRouteResult : Java.Lang.Object {}
	[Register ("com/amap/api/services/route/RideRouteResult", DoNotGenerateAcw = true)] public class RideRouteResult : Java.Lang.Object {}
	[Register ("com/amap/api/services/route/TruckRouteRestult", DoNotGenerateAcw = true)] public class TruckRouteRestult : Java.Lang.Object {}
	[Register ("com/amap/api/services/route/WalkRouteResult", DoNotGenerateAcw = true)] public class WalkRouteResult : Java.Lang.Object {}

	[Register ("com/amap/api/services/route/RouteSearch", DoNotGenerateAcw = true)]
	public class RouteSearch : Java.Lang.Object {
		[Register ("com/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener", DoNotGenerateAcw = true)] public interface IOnRoutePlanSearchListener : IJavaObject {}
		[Register ("com/amap/api/services/route/RouteSearch$OnRouteSearchListener", DoNotGenerateAcw = true)] public interface IOnRouteSearchListener : IJavaObject {}
		[Register ("com/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener", DoNotGenerateAcw = true)] public interface IOnTruckRouteSearchListener : IJavaObject {}
		[Register ("com/amap/api/services/route/RouteSearch$BusRouteQuery", DoNotGenerateAcw = true)] public class BusRouteQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/route/RouteSearch$DrivePlanQuery", DoNotGenerateAcw = true)] public class DrivePlanQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/route/RouteSearch$DriveRouteQuery", DoNotGenerateAcw = true)] public class DriveRouteQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/route/RouteSearch$RideRouteQuery", DoNotGenerateAcw = true)] public class RideRouteQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/route/RouteSearch$TruckRouteQuery", DoNotGenerateAcw = true)] public class TruckRouteQuery : Java.Lang.Object {}
		[Register ("com/amap/api/services/route/RouteSearch$WalkRouteQuery", DoNotGenerateAcw = true)] public class WalkRouteQuery : Java.Lang.Object {}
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
	[Register ("com/amap/api/services/weather/WeatherSearchQuery", DoNotGenerateAcw = true)] public class WeatherSearchQuery : Java.Lang.Object {}

	[Register ("com/amap/api/services/weather/WeatherSearch", DoNotGenerateAcw = true)]
	public class WeatherSearch : Java.Lang.Object {
		[Register ("com/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener", DoNotGenerateAcw = true)] public interface IOnWeatherSearchListener : IJavaObject {}
	}
}
