// Stand-in for AMap's location SDK (com.amap.api.location): the client reports the device's position, which
// here is the setting TOURISM_LOCATION, "lat,lng[,city,adCode[,poiName,address]]" (default: the map's starting
// point in the app, 26.653325,106.636577, in 贵阳市 (adCode 520115), as the SDK names the place of a fix).
// StartLocation delivers a fix to the Location handlers on the main looper, and another each Interval of the option
// until StopLocation (only the one when the option's OnceLocation is set); a malformed setting delivers a failed fix
// (ErrorCode 1, ErrorInfo set).
using System;
using System.Globalization;
using Android.Content;
using Android.OS;

namespace Com.Amap.Api.Location {
	public class AMapLocation : Android.Locations.Location {
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public int ErrorCode { get; set; }
		public string ErrorInfo { get; set; } = "success";
		public string City { get; set; }
		public string AdCode { get; set; }
		public string PoiName { get; set; }
		public string Address { get; set; }
	}

	public class AMapLocationEventArgs : EventArgs {
		public AMapLocationEventArgs (AMapLocation p0) { P0 = p0; }
		public AMapLocation P0 { get; }
	}

	public class AMapLocationClientOption : Java.Lang.Object {
		public long Interval { get; private set; } = 2000;

		public bool OnceLocation { get; private set; }

		public AMapLocationClientOption SetInterval (long interval) { Interval = interval; return this; }
		public AMapLocationClientOption SetOnceLocation (bool once) { OnceLocation = once; return this; }
	}

	public class AMapLocationClient : Java.Lang.Object {
		readonly Handler handler = new Handler (Looper.MainLooper);

		public AMapLocationClient (Context context) { Context = context; }

		public Context Context { get; }
		public AMapLocationClientOption Option { get; private set; } = new AMapLocationClientOption ();
		public bool IsStarted { get; private set; }

		public event EventHandler<AMapLocationEventArgs> Location;

		/// <summary>The stand-in's own: when a started client's next fix is due (the launcher waits for it after a command, as a screen waiting for a fix does).</summary>
		public static DateTime NextFix { get; private set; }

		public void SetLocationOption (AMapLocationClientOption option) => Option = option;

		public void StartLocation ()
		{
			IsStarted = true;
			handler.RemoveCallbacksAndMessages (null);
			handler.Post (Report);
		}

		void Report ()
		{
			if (!Option.OnceLocation) {
				handler.PostDelayed (Report, Option.Interval);
				NextFix = DateTime.UtcNow.AddMilliseconds (Option.Interval);
			}
			Location?.Invoke (this, new AMapLocationEventArgs (Read ()));
		}

		public void StopLocation ()
		{
			IsStarted = false;
			handler.RemoveCallbacksAndMessages (null);
			NextFix = DateTime.MinValue;
		}

		public void OnDestroy ()
		{
			StopLocation ();
			Location = null;
		}

		/// <summary>The device's position: the setting TOURISM_LOCATION read as a fix.</summary>
		internal static AMapLocation Read ()
		{
			var setting = System.Environment.GetEnvironmentVariable ("TOURISM_LOCATION") ?? "26.653325,106.636577,贵阳市,520115";
			var parts = setting.Split (',');
			string part (int i) => i < parts.Length && parts [i].Trim ().Length > 0 ? parts [i].Trim () : null;
			if (parts.Length < 2 || !double.TryParse (parts [0], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
				|| !double.TryParse (parts [1], NumberStyles.Float, CultureInfo.InvariantCulture, out var lng))
				return new AMapLocation { ErrorCode = 1, ErrorInfo = "TOURISM_LOCATION is not \"lat,lng\": " + setting };
			return new AMapLocation { Latitude = lat, Longitude = lng, City = part (2), AdCode = part (3), PoiName = part (4), Address = part (5) };
		}
	}
}
