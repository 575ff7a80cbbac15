/*
 * Shows the details of one feature map point and its distance from the user, and can start a
 * walking route to it. OnStart shows a loading dialog and subscribes to the shared location
 * service. The first location event fetches the details over HTTP, using the ids read from the
 * view model's bundle, fills Distance and MapData on the UI thread, and then unsubscribes. The
 * GoThisWay command subscribes a second one-shot handler that requests a walking route once
 * MapData is loaded. That route result comes back through OnWalkRouteSearched and is raised again
 * as the Click event.
 */
using Android.OS;
using Android.Views;
using AndroidX.SwipeRefreshLayout.Widget;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MultiplePlatform.Services.AMap;
using NetStd;
using System;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.SceniceMap;
using MultiplePlatform;
using MultiplePlatform.Services;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MultiplePlatform.Entity;
using Com.Amap.Api.Services.Route;
using Com.Amap.Api.Maps.Model;
using Android.Graphics;
using Com.Amap.Api.Maps.Model.Animation;
using Java.Interop;
using Java.Util;
using Com.Amap.Api.Services.Help;
using Com.Amap.Api.Services.Core;


namespace tourism_android.View
{
    using View = Android.Views.View;

    public class Map_Feature_Details : FragmentBase<Map_Feature_Details.Model>, RouteSearch.IOnRouteSearchListener
    {
        ImageView Image;
        /// <summary>
        /// Raised with the walking route result. The result code passed to OnWalkRouteSearched is
        /// not forwarded to subscribers.
        /// </summary>
        public event EventHandler<WalkRouteResult> Click;
        public class Model : MvxViewModel
        {
            MvxCommand _GoThisWay;
            string _Distance;
            FeatureMapDetailsInfo _MapData;
            private string feaMapId = "";
            private string saId = "";
            public MvxCommand GoThisWay { get => _GoThisWay; set => SetProperty(ref _GoThisWay, value); }
            public string Distance { get => _Distance; set => SetProperty(ref _Distance, value); }
            public FeatureMapDetailsInfo MapData { get => _MapData; set => SetProperty(ref _MapData, value); }
            /// <summary>
            /// Each id defaults to an empty string when the navigation bundle lacks its key, and is
            /// later passed unchanged to FeatureMapDetailsAsync.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                if (parameters.Data.ContainsKey("feaMapId"))
                {
                    feaMapId = parameters.Data["feaMapId"];
                }
                if (parameters.Data.ContainsKey("saId"))
                {
                    saId = parameters.Data["saId"];
                }
            }
            public string FeaMapId { get => feaMapId; }
            public string SaId { get => saId; }
        }

        public override void Free()
        {
            Image.DisposeEx();
            Image = null;
            // Unsubscribes the details handler in case no location event arrived before the
            // fragment was freed, because that handler otherwise removes itself only when it runs.
            this.CallAMapLocationForGlobalService().OnLocation -= Map_Feature_OnLocation;
        }
        protected override View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            View view = this.BindingInflate(Resource.Layout.MapFeaturesDetailsFragment, null);
            Image = view.FindViewById<ImageView>(Resource.Id.Image);
            // The command is created by the fragment because its handler needs the fragment's
            // Context and uses the fragment as the route search listener.
            ViewModel.GoThisWay = new MvxCommand(GoThisWay_Click);
            return view;
        }
        void GoThisWay_Click()
        {
            // Removing before adding keeps exactly one subscription, even if the command fires
            // several times before a location arrives.
            this.CallAMapLocationForGlobalService(Context).OnLocation -= Scenice_OnLocation;
            this.CallAMapLocationForGlobalService(Context).OnLocation += Scenice_OnLocation;
        }

        private void Scenice_OnLocation(object sender, MultiplePlatform.Services.AMap.LocationEventArgs e)
        {
            if (e.IsNull())
            {
                return;
            }
            // A fix without an area code is skipped while the handler stays subscribed, so it
            // waits for a later, complete fix.
            if (e.AdCode.IsNullOrEmpty(true))
            {
                return;
            }
            // Also waits while the details are not loaded yet, because the route destination comes
            // from MapData.
            if (ViewModel.MapData == null)
            {
                return;
            }

            using (var routeSearch = new RouteSearch(Context))
            {
                routeSearch.SetRouteSearchListener(this);
                // The walk runs from the reported position to the feature's Lat and Lng, which are
                // converted from decimal to double.
                RouteSearch.WalkRouteQuery walkRouteQuery = new RouteSearch.WalkRouteQuery(
                    new RouteSearch.FromAndTo(new LatLonPoint(e.Latitude, e.Longitude),
                    new LatLonPoint((double)ViewModel.MapData.Lat, (double)ViewModel.MapData.Lng)));
                routeSearch.CalculateWalkRouteAsyn(walkRouteQuery);
                // Unsubscribing after the search starts makes the route request one-shot for each
                // command invocation.
                this.CallAMapLocationForGlobalService(Context).OnLocation -= Scenice_OnLocation;
            }
        }

        private void Map_Feature_OnLocation(object sender, MultiplePlatform.Services.AMap.LocationEventArgs e)
        {
            if (e.IsNull())
            {
                return;
            }
            // The request runs through the token service. On success, the distance and details are
            // applied inside View.Post so that bound properties and the image change on the UI
            // thread; View?. skips the update if the view is gone.
            this.CallTokenServiceForFunction(async token =>
             {
                 var httpModel = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiSceniceMap>(token);
                 var result = await httpModel.FeatureMapDetailsAsync(ViewModel.FeaMapId, ViewModel.SaId);
                 var distance = MultiplePlatform.Tool.ToolEx.GetMapDistance(e.Latitude, e.Longitude, (double)result.Data.Lat, (double)result.Data.Lng);
                 View?.Post(() =>
                 {
                     // Values above 1 are rounded to one decimal with "km", and others are
                     // multiplied by 1000 with "m". For example, 2.37 gives "2.4km" and 0.25 gives
                     // "250m"; exactly 1 falls to the metre branch as "1000m".
                     ViewModel.Distance = distance > 1 ? Math.Round(distance, 1).ToString() + "km" : (distance*1000).ToString()+"m"; 
                     ViewModel.MapData = result.Data;
                     // The current image is cleared before loading only when the header image
                     // names a server file.
                     if (!ViewModel.MapData.HeaderImage.ServerFileName.IsNullOrEmpty(true)) Image.SetImageResource(0);
                     Image.LoadImage(ViewModel.MapData.HeaderImage);
                 });
                 HideDialog();
             }, error =>
             {
                 error.ShowMsgForException(this);
             });
            // Unsubscribed right after the request is scheduled, not after it completes, so only
            // the first location event triggers a load.
            this.CallAMapLocationForGlobalService(Context).OnLocation -= Map_Feature_OnLocation;
        }

        public override void OnStart()
        {
            base.OnStart();
            ShowDialog("加载中...");
            this.CallAMapLocationForGlobalService(Context).IsBackground = true;
            // Removing then adding means restarting the fragment does not leave two subscriptions.
            this.CallAMapLocationForGlobalService(Context).OnLocation -= Map_Feature_OnLocation;
            this.CallAMapLocationForGlobalService(Context).OnLocation += Map_Feature_OnLocation;
       
        }


        /// <summary>
        /// This fragment only requests walking routes, so the bus, drive and ride callbacks are
        /// empty.
        /// </summary>
        public void OnBusRouteSearched(BusRouteResult p0, int p1)
        {
        }

        public void OnDriveRouteSearched(DriveRouteResult p0, int p1)
        {
        }

        public void OnRideRouteSearched(RideRouteResult p0, int p1)
        {
        }

        public void OnWalkRouteSearched(WalkRouteResult result, int code)
        {
            Click?.Invoke(this, result);
        }
    }
}
