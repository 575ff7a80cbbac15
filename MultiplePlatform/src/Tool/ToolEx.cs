/*
 * Static helpers for an Android MvvmCross app. They compute the great-circle distance between two
 * coordinates and route a callback through the TokenService subscription. They also turn an image
 * path into an absolute URL and attach a serialized navigation request to a fragment.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Threading.Tasks;
using AndroidX.Fragment.App;
using Android.Content;
using Android.OS;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Droid.Support.V4;
using Xamarin.Essentials;
using MvvmCross.ViewModels;
using MultiplePlatform.Entity;
using MultiplePlatform.Services;

namespace MultiplePlatform.Tool
{
	public static class ToolEx
	{
		public static double GetMapDistance(double lat, double lng, double targetLat, double targetLng)
		{
			// This is the radius in kilometres, so the returned distance is in kilometres.
			const double EARTH_RADIUS = 6378.137;

			double radLat1 = lat * Math.PI / 180.0;
			double radLat2 = targetLat * Math.PI / 180.0;

			double difLat = radLat1 - radLat2;
			double difLng = lng * Math.PI / 180.0 - targetLng * Math.PI / 180.0;

			// Haversine formula: 2·asin(√(sin²(Δφ/2) + cosφ1·cosφ2·sin²(Δλ/2))) gives the central
			// angle in radians.
			double distance = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(difLat / 2), 2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Pow(Math.Sin(difLng / 2), 2)));

			// Rounds the result to four decimals. For example, 1.23456 km becomes 12345.6, then
			// 12346, then 1.2346; Math.Round rounds exact halves to even.
			distance = Math.Round(distance * EARTH_RADIUS * 10000) / 10000.0;
			return distance;
		}

		public static void CallTokenServiceForFunction<T>(this T context, Func<MyTokenResponseInfo, System.Threading.Tasks.Task> suc, Action<Exception> fail)
		{
			var tokenService = AppBase.GetService<TokenService>();
			// Success and failure both come from the TokenService subscription. When fail is null,
			// errors are dropped.
			tokenService.Subscribe(suc, error =>
			{
				fail?.Invoke(error);
			});
		}

		public static string GetFullUrl(this string imgPath)
		{
			if (imgPath.IsNullOrEmpty(true))
			{
				return "";
			}
			// The path is appended directly after the host, so it needs its own leading '/'. A
			// blank path yields "" rather than the bare host.
			return "https://api.tourapp.example" + imgPath;
		}


		public static T CreateRequestParam<T>(this T fragmentView, MvxViewModelRequest param) where T : IMvxFragmentView
		{
			// When no view-model cache is registered, the fragment is returned unchanged.
			if (Mvx.IoCProvider.TryResolve(out IMvxMultipleViewModelCache cache))
			{
				var viewModelType = fragmentView.FindAssociatedViewModelType();
				string s = fragmentView.UniqueImmutableCacheTag.IsNullOrEmpty(true) ? fragmentView.GetType().Name : fragmentView.UniqueImmutableCacheTag;
				// Removes any cached view model stored under this type and tag. When the tag is
				// blank, the class name is used as the tag.
				cache.GetAndClear(viewModelType, s);

				var fragment = fragmentView.ToFragment();
				if (!fragment.IsNull())
				{
					var serializer = Mvx.IoCProvider.Resolve<IMvxNavigationSerializer>();
					var serializedRequest = serializer.Serializer.SerializeObject(param);
					var args = new Bundle();
					// The request is stored under the "__mvxViewModelRequest" key in a new bundle,
					// which replaces any existing Arguments.
					args.PutString("__mvxViewModelRequest", serializedRequest);
					fragment.Arguments = args;
				}
			}
			return fragmentView;
		}

	}
}
