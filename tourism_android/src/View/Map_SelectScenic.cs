/*
 * Shows nearby scenic spots both as a list and as markers on an AMap map, with two toggles that
 * reload the data with a different Type value. OnStart loads type 1. GetLodingData queries the
 * server at the city service's position and, on the UI thread, fills the RecyclerView and adds one
 * marker per spot, titled with its SceniceId. Tapping a list item centres the map on that spot and
 * starts a driving route search, whose first path is drawn as a polyline. Tapping a marker opens
 * Explore_Map for that spot. The map's my-location layer is enabled on create and resume and
 * disabled on stop.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Route;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Java.Util;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Services;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Android.Widget;
using NetStd;
using Xamarin.Essentials;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using Tourism.STD.Models.Phone.Scenice;
using tourism_android.Tool;
using System;
using System.Collections.Generic;
using TourismEmbedded.TourismWeb;
using MultiplePlatform.Tool;

namespace tourism_android.View
{
    using View = Android.Views.View;

    public class Map_SelectScenic : FragmentBase<Map_SelectScenic.Model>, AMap.IOnMarkerClick, RouteSearch.IOnRouteSearchListener
    {
        /// <summary>
        /// Its adapter and row-bind handler are set in OnCreateView, and its items are replaced on
        /// each load.
        /// </summary>
        RecyclerView scenicView;
        Button positionbuttonPosition;
        TextView distance, hot_text;//距离最近和综合最热

        /// <summary>
        /// The route line drawn from a driving result. It is removed before a new route is drawn,
        /// so this field never leaves two route lines behind.
        /// </summary>
        Polyline polyline;
        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            OutputSceniceSelectModel _Data;

            public OutputSceniceSelectModel Data { get => _Data; set => SetProperty(ref _Data, value); }
        }

        public Map_SelectScenic()
        {
        }

        /// <summary>
        /// Each Click handler is removed inside its DisposeEx callback before the view is released
        /// and the field is nulled.
        /// </summary>
        public override void Free()
        {
            distance.DisposeEx(T =>
            {
                T.Click -= DistanceClick;
            });
            distance = null;
            hot_text.DisposeEx(T =>
            {
                T.Click -= Hot_TextClick;
            });
            hot_text = null;
            positionbuttonPosition.DisposeEx(T =>
            {
                T.Click -= FindMePosition;
            });
            positionbuttonPosition = null;
            scenicView.DisposeEx();
            scenicView = null;
        }
        protected override View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            View view = this.BindingInflate(Resource.Layout.MapSelectScenicFragment, null);
            // The map must be created from the layout's Map view before AMapManager.AMap is used
            // below for listeners and settings.
            AMapManager.SetCreateInstance(view, Resource.Id.Map, savedInstanceState);
            positionbuttonPosition = view.FindViewById<Button>(Resource.Id.position);
            positionbuttonPosition.Click += FindMePosition;
            distance = view.FindViewById<TextView>(Resource.Id.distance);
            hot_text = view.FindViewById<TextView>(Resource.Id.hot_text);
            distance.Click += DistanceClick;
            hot_text.Click += Hot_TextClick;
            scenicView = view.FindViewById<RecyclerView>(Resource.Id.scenice_RecyclerView);
            LinearLayoutManager manager = new LinearLayoutManager(Context) { Orientation = LinearLayoutManager.Vertical };
            manager.SmoothScrollbarEnabled = true;
            manager.AutoMeasureEnabled = true;
            scenicView.HasFixedSize = true;
            scenicView.NestedScrollingEnabled = false;
            scenicView.SetLayoutManager(manager);
            // Rows are inflated from the list item layout through the fragment's binding context;
            // ItemsSource is assigned later in GetLodingData.
            scenicView.SetAdapter(new MvxRecyclerAdapter<SceniceSelectInfo>(BindingContext.ConvertToAndroid()) { ItemTemplateId = Resource.Layout.MapSelectSceniceListAdapterFragment });
            // The bind event is where each row gets its image, its click handler and its item tag.
            scenicView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SceniceSelectInfo>>().MvxViewHolderBound += Map_SelectScenic_OnAdapterBind;
            // The fragment itself receives marker taps through OnMarkerClick.
            AMapManager.AMap?.AddOnMarkerClickListener(this);
            if (!AMapManager.AMap.IsNull())
            {
                AMapManager.AMap.MapType = AMap.MapTypeNormal;
                AMapManager.AMap.UiSettings.ZoomControlsEnabled = false;
                SetMylocationStyle();
            }
            return view;
        }
        /// <summary>
        /// Turns on the my-location layer with a fully transparent accuracy circle, since alpha 0
        /// is used for both stroke and fill. It is reapplied in OnResume because OnStop turns the
        /// layer off.
        /// </summary>
        void SetMylocationStyle()
        {
            AMapManager.AMap.MyLocationEnabled = true;
            using (MyLocationStyle myLocationStyle = new MyLocationStyle())
            {
                myLocationStyle.InvokeStrokeColor(Android.Graphics.Color.Argb(0, 0, 0, 0));
                myLocationStyle.InvokeRadiusFillColor(Android.Graphics.Color.Argb(0, 0, 0, 0));
                myLocationStyle.InvokeMyLocationType(5);
                AMapManager.AMap.MyLocationStyle = myLocationStyle;
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            SetMylocationStyle();
        }

        public override void OnStop()
        {
            base.OnStop();
            AMapManager.AMap.MyLocationEnabled = false;
        }

        private void Map_SelectScenic_OnAdapterBind(MvxViewHolderBoundEventArgs<SceniceSelectInfo> e)
        {
            ImageView list_item_store_img = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.list_item_store_img);
            list_item_store_img.LoadImage(e.DataContext.SceniceImage);
            // Row views are recycled, so the handler is removed before it is added to keep a
            // single subscription per row view.
            e.Holder.ItemView.Click -= Scenic_ItemClick;
            e.Holder.ItemView.Click += Scenic_ItemClick;
            // The tag carries the bound item to Scenic_ItemClick, which reads it back from the
            // clicked view.
            e.Holder.ItemView.CreateViewTag(e.DataContext);
        }
        void Hot_TextClick(object sender, EventArgs e)
        {
            ChangeSelecet(2);
        }
        void DistanceClick(object sender, EventArgs e)
        {
            ChangeSelecet(1);
        }
        /// <summary>
        /// A v of 1 highlights the distance toggle, and any other value highlights the hot toggle.
        /// The left and right backgrounds and the white and grey text colours are swapped, then the
        /// data is reloaded with v as the query Type.
        /// </summary>
        void ChangeSelecet(int v)
        {
            if (v == 1)
            {
                distance.Background = ContextCompat.GetDrawable(Context, Resource.Drawable.left_n_backgrounds);
                distance.SetTextColor(Android.Graphics.Color.ParseColor("#FFFFFF"));
                hot_text.Background = ContextCompat.GetDrawable(Context, Resource.Drawable.right_s_backgrounds);
                hot_text.SetTextColor(Android.Graphics.Color.ParseColor("#787878"));
            }
            else
            {
                hot_text.Background = ContextCompat.GetDrawable(Context, Resource.Drawable.left_n_backgrounds);
                hot_text.SetTextColor(Android.Graphics.Color.ParseColor("#FFFFFF"));
                distance.Background = ContextCompat.GetDrawable(Context, Resource.Drawable.right_s_backgrounds);
                distance.SetTextColor(Android.Graphics.Color.ParseColor("#787878"));
            }
            GetLodingData(v);
        }

        public override void OnStart()
        {
            base.OnStart();
            // Every start loads with type 1, the value the distance toggle uses.
            GetLodingData(1);
        }
        /// <summary>
        /// Queries spots around the city service's current position with the given Type. The dialog
        /// shown here is hidden on success inside the posted UI update, while failures go to
        /// ShowMsgForException.
        /// </summary>
        public void GetLodingData(int v)
        {
            ShowDialog("加载中...");
            this.CallTokenServiceForFunction(async token =>
            {
                var httpModel = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiScenice>(token);
                var result = await httpModel.SceniceSelectAsync(new InputSceniceSelectModel()
                {
                    Lat = (decimal)this.CallCityService().Lat,
                    Lng = (decimal)this.CallCityService().Lng,
                    Type = v
                });
                // Results are applied inside View.Post so that bindings, adapter and markers
                // change on the UI thread; if the view is gone, the whole update is skipped.
                View?.Post(() =>
                {
                    var data = result.Data;
                    ViewModel.Data = data;
                    // The list is refreshed only if the RecyclerView still exists, but markers are
                    // added either way.
                    if (!scenicView.IsNull())
                    {
                        scenicView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SceniceSelectInfo>>().ItemsSource = result.Data.SceniceData;
                        scenicView.GetAdapter().NotifyDataSetChanged();
                    }
                    PermissionsCall(result.Data.SceniceData);
                    HideDialog();
                });
            }, error =>
            {
                error.ShowMsgForException(this);
            });
        }

        private void Scenic_ItemClick(object sender, EventArgs e)
        {
            // The clicked row's item comes from the tag set in Map_SelectScenic_OnAdapterBind.
            IViewTag<SceniceSelectInfo> viewTag = sender.GetViewTag<SceniceSelectInfo>();
            PositionMarkers((double)viewTag.Item.Lat, (double)viewTag.Item.Lng, 16);
            // The route runs from the city service position to the spot with the default driving
            // strategy. The result arrives asynchronously in OnDriveRouteSearched, which draws it.
            using (RouteSearch routeSearch = new RouteSearch(Context))
            {
                routeSearch.SetRouteSearchListener(this);
                using (RouteSearch.FromAndTo fromAndTo = new RouteSearch.FromAndTo(new LatLonPoint(this.CallCityService().Lat, this.CallCityService().Lng), new LatLonPoint((double)viewTag.Item.Lat, (double)viewTag.Item.Lng)))
                {
                    using (RouteSearch.DriveRouteQuery driveRouteQuery = new RouteSearch.DriveRouteQuery(fromAndTo, RouteSearch.DrivingDefault, null, null, ""))
                    {
                        routeSearch.CalculateDriveRouteAsyn(driveRouteQuery);
                    }
                }
            }
        }

        private void FindMePosition(object sender, EventArgs eventArgs)
        {
            Console.WriteLine("那么我现在的位置是...");
            // Does nothing until a load has filled ViewModel.Data.
            if (ViewModel.Data.IsNull())
            {
                return;
            }
            // Zoom 14 shows a wider area than the 16 used when focusing on a single spot.
            PositionMarkers(this.CallCityService().Lat, this.CallCityService().Lng, 14);
        }

        /// <summary>
        /// Keeps the map's current tilt and bearing and animates only the centre and zoom, over 500
        /// milliseconds.
        /// </summary>
        private void PositionMarkers(double lat, double lng, float zoom)
        {
            var cameraPosition = new CameraPosition(new LatLng(lat, lng), zoom, AMapManager.AMap.CameraPosition.Tilt, AMapManager.AMap.CameraPosition.Bearing);

            AMapManager.AMap?.AnimateCamera(CameraUpdateFactory.NewCameraPosition(cameraPosition), 500, null);
        }

        /// <summary>
        /// Each spot gets a marker at its Lat and Lng, titled with its SceniceId for OnMarkerClick
        /// to read, with the info window off and an icon rendered from GetMyBitmap's view. If the
        /// list is not empty, the camera then moves to the first spot at zoom 16.
        /// </summary>
        public void PermissionsCall(List<SceniceSelectInfo> sceniceData)
        {
            foreach (var temp in sceniceData)
            {
                MarkerOptions markerOption = new MarkerOptions();
                AMapManager.AMap?.AddMarker(markerOption
                .InvokePosition(new LatLng((double)temp.Lat, (double)temp.Lng))
                .InvokeTitle(temp.SceniceId)
                .InfoWindowEnable(false)
                .InvokeIcon(BitmapDescriptorFactory.FromView(GetMyBitmap(temp.IsPunchCard, temp.SceniceName))));
            }
            if (sceniceData.Count > 0)
            {
                PositionMarkers((double)sceniceData[0].Lat, (double)sceniceData[0].Lng, 16);
            }
        }

        /// <summary>
        /// Builds the marker icon view, inflating a new view on every call. The state picks the
        /// colour, the status label text and the pin image; false uses red. The spot name goes in
        /// the outlined title, and the status label uses the colour as its fill.
        /// </summary>
        protected View GetMyBitmap(bool state, string scenicename)
        {
            string message, color;
            int drawable;
            if (state)
            {
                color = "#FF7E6CFF";
                message = "已打卡";
                drawable = Resource.Drawable.wb_zx;
            }
            else
            {
                color = "#ff0000";
                message = "未打卡";
                drawable = Resource.Drawable.wb_wz;
            }
            View view1 = this.BindingInflate(Resource.Layout.MapScenicNameView, null);
            using (QMUIRoundButton title = (QMUIRoundButton)view1.FindViewById(Resource.Id.scenic_title))
            {
                title.Text = scenicename;
                title.SetTextColor(Android.Graphics.Color.ParseColor(color));
                // The cast requires the title's background to be a GradientDrawable, so that its
                // outline can be recoloured with a 2-pixel stroke.
                GradientDrawable temp = (GradientDrawable)title.Background;
                temp.SetStroke(2, Android.Graphics.Color.ParseColor(color));
                using (QMUIRoundButton fencing = (QMUIRoundButton)view1.FindViewById(Resource.Id.break_fencing))
                {
                    fencing.Text = message;
                    fencing.SetTextColor(Android.Graphics.Color.ParseColor("#ffffff"));
                    fencing.SetBackgroundColor(Android.Graphics.Color.ParseColor(color));
                    ImageView imge = (ImageView)view1.FindViewById(Resource.Id.dw);
                    imge.SetImageResource(drawable);
                    return view1;
                }
            }

        }


        /// <summary>
        /// Marker titles hold the SceniceId set in PermissionsCall. The origin marker added in
        /// OnDriveRouteSearched has no title, so it returns false and leaves the tap unhandled.
        /// Otherwise Explore_Map is opened with that id, and true marks the tap as consumed.
        /// </summary>
        public bool OnMarkerClick(Marker p0)
        {
            if (p0.Title.IsNullOrEmpty(true))
            {
                return false;
            }
            Explore_Map fragment = new Explore_Map { Arguments = new Bundle() };
            fragment.CreateRequestParam(new MvxViewModelRequest<Explore_Map.Model>
            {
                ParameterValues = new Dictionary<string, string>
                 {
                     { "sceniceId",p0.Title}
                 }
            });
            StartFragment(fragment);
            return true;
        }

        public void OnBusRouteSearched(BusRouteResult p0, int p1)
        {
        }

        /// <summary>
        /// Draws only the first path: every step's polyline points are joined in order into one
        /// list, and a marker is placed at the query origin. The previous route line is removed
        /// before the new one is added, 15 wide, solid and geodesic. A null result, or one with no
        /// paths, changes nothing.
        /// </summary>
        public void OnDriveRouteSearched(DriveRouteResult e, int p1)
        {
            if (e == null)
            {
                return;
            }

            IList<DrivePath> paths = e.Paths;
            if (paths.Count <= 0)
            {
                return;
            }
            DrivePath drivePath = paths[0];
            IList<DriveStep> steps = drivePath.Steps;
            List<LatLng> visitedPositions = new List<LatLng>();
            foreach (DriveStep temp in steps)
            {
                IList<LatLonPoint> polyLines = temp.Polyline;
                foreach (LatLonPoint polyLine in polyLines)
                {
                    visitedPositions.Add(new LatLng(polyLine.Latitude, polyLine.Longitude));
                }
            }
            AMapManager.AMap?.AddMarker(new MarkerOptions()
            .InvokePosition(new LatLng(e.DriveQuery.FromAndTo.From.Latitude, e.DriveQuery.FromAndTo.From.Longitude))
            .InfoWindowEnable(false));
            polyline?.Remove();
            polyline = AMapManager.AMap?.AddPolyline(new PolylineOptions()
            .SetDottedLine(false)
            .AboveMaskLayer(true)
            .Add(visitedPositions.ToArray())
            .InvokeWidth(15.0f)
            .Geodesic(true)
            .InvokeColor(Android.Graphics.Color.ParseColor("#42a5f5")));

        }

        public void OnRideRouteSearched(RideRouteResult p0, int p1)
        {
        }

        /// <summary>
        /// This fragment only requests driving routes, so the walk, bus and ride callbacks do
        /// nothing.
        /// </summary>
        public void OnWalkRouteSearched(WalkRouteResult e, int p1)
        {

        }
    }
}
