/*
 * Shows the stops of one trip day as markers on an AMap view, with a horizontal card pager below
 * that stays in step with the map. OnCreateView inflates the layout, creates the map instance and
 * wires up the pager and commands. OnViewCreated then configures the map and calls PullData, which
 * fetches the stop list using the ids read from the bundle. On the UI thread it fills the view
 * model, binds the pager and draws the markers through PermissionsCall. Selecting a page or
 * tapping a marker redraws every marker with that stop's label shown and centres on it; a marker
 * tap also moves the pager to the matching page.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Route;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Com.Tmall.Ultraviewpager;
using Com.Tmall.Ultraviewpager.Transformer;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetStd.Interface.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone;
using Tourism.STD.Models.Phone.Tips;
using TourismEmbedded.TourismWeb;
using Xamarin.Essentials;
using Color = Android.Graphics.Color;

namespace tourism_android.View
{
    public class Strategy_Index_Map_Details : FragmentBase<Strategy_Index_Map_Details.MapModel>, AMap.IOnMarkerClick, RouteSearch.IOnRouteSearchListener, ViewPager.IOnPageChangeListener
    {
        /// <summary>
        /// The stop list and the three request values live here; the fragment assigns both commands
        /// in OnCreateView.
        /// </summary>
        public class MapModel : MvxViewModel
        {
            public List<TipStrackInfo> TipsInteriorDetailsInfo
            {
                get => _tipsInteriorDetailsInfo;
                set => SetProperty(ref _tipsInteriorDetailsInfo, value);
            }
            private List<TipStrackInfo> _tipsInteriorDetailsInfo;
            public MvxCommand ClickMyPosition
            {
                get => _ClickMyPosition;
                set => SetProperty(ref _ClickMyPosition, value);
            }
            private MvxCommand _ClickMyPosition;
            public string TipsId
            {
                get => _TipsId;
                set => SetProperty(ref _TipsId, value);
            }
            private string _TipsId;
            public string Clid
            {
                get => _Clid;
                set => SetProperty(ref _Clid, value);
            }
            private string _Clid;
            public int Day
            {
                get => _Day;
                set => SetProperty(ref _Day, value);
            }
            private int _Day;
            /// <summary>
            /// The bundle keys are "tipsId", "clid" and "Day", and Day is converted with
            /// ConvertEx.ToInt32; PullData sends these three values unchanged as the stop-list
            /// request.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                TipsId = parameters.Data["tipsId"];
                Clid = parameters.Data["clid"];
                Day = NetCore.ConvertEx.ToInt32(parameters.Data["Day"]);
            }
            public MvxCommand NearByClick
            {
                get => _NearByClick;
                set => SetProperty(ref _NearByClick, value);
            }
            private MvxCommand _NearByClick;
        }
        UltraViewPager detailsPageView;
        QMUIRoundLinearLayout back;

        /// <summary>
        /// Unsubscribing Scenice_OnLocation here means no later location fix reaches this fragment
        /// after its views and markers have been released.
        /// </summary>
        public override void Free()
        {
            detailsPageView.DisposeEx();
            detailsPageView = null;
            back.DisposeEx();
            back = null;
            AMapManager.AMapMarkerForEach(T => T.Remove());
            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            // The layout is inflated with binding so that controls bound to NearByClick and
            // ClickMyPosition pick up the commands assigned just below; the map is created from
            // the same view and gets savedInstanceState.
            var me = this.BindingInflate(Resource.Layout.fragment_strategy_details_map, null);
            AMapManager.SetCreateInstance(me, Resource.Id.strategy_Details_AMapView, savedInstanceState);
            ViewModel.NearByClick = new MvxCommand(NearByClick);
            back = me.FindViewById<QMUIRoundLinearLayout>(Resource.Id.strategy_details_back);
            // Removing before adding leaves exactly one Back_Click subscription on the button.
            back.Click -= Back_Click;
            back.Click += Back_Click;
            detailsPageView = me.FindViewById<UltraViewPager>(Resource.Id.strategy_Details_map_viewPageView);
            detailsPageView.SetOnPageChangeListener(this);
            ViewModel.ClickMyPosition = new MvxCommand(ClickMyPosition);
            // This must come after detailsPageView is found, because SetPageViewData configures
            // that pager.
            SetPageViewData();
            return me;
        }
        private void NearByClick()
        {
            // Opens the scenic details page for the whole trip: TipsId goes in as "PushCardId",
            // PointType is empty and IsBoth is "true".
            Strategy_Toursim_Scenice_Details fragment = new Strategy_Toursim_Scenice_Details() { Arguments = new Bundle() };
            fragment.CreateRequestParam(new MvxViewModelRequest<Strategy_Toursim_Scenice_Details.Model>()
            {
                ParameterValues = new Dictionary<string, string>()
                {
                    {"PushCardId", ViewModel.TipsId},
                    {"PointType", ""},
                    {"IsBoth","true"},
                }
            });
            StartFragment(fragment);
        }
        private void ClickMyPosition()
        {
            // Unsubscribing first means repeated taps still leave one handler, and because
            // Scenice_OnLocation detaches itself after a usable fix, each tap causes at most one
            // camera move.
            Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
            Context.CallAMapLocationForGlobalService().OnLocation += Scenice_OnLocation;
        }

        private void Scenice_OnLocation(object sender, MultiplePlatform.Services.AMap.LocationEventArgs e)
        {
            // A null event or one without an AdCode is ignored, and the handler stays attached to
            // wait for the next fix.
            if (e.IsNull()) return;
            if (e.AdCode.IsNullOrEmpty()) return;
            PositionMarkers(e.Latitude, e.Longitude, 16);
            Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
        }
        private void PositionMarkers(double lat, double lng, float zoom)
        {
            // Only the centre and zoom change; the current tilt and bearing are kept, and the
            // camera animates there over 500 ms.
            var cameraPosition = new CameraPosition(
                new LatLng(lat, lng),
                zoom,
                AMapManager.AMap.CameraPosition.Tilt,
                AMapManager.AMap.CameraPosition.Bearing);
            AMapManager.AMap?.AnimateCamera(
                CameraUpdateFactory.NewCameraPosition(cameraPosition),
                500L, null);
        }
        public override void OnResume()
        {
            base.OnResume();
            // OnResume turns the location dot on and OnStop turns it off, so location display
            // follows the fragment's visible lifetime.
            SetMylocationStyle();
        }
        public override void OnStop()
        {
            base.OnStop();
            AMapManager.AMap.MyLocationEnabled = false;
        }

        private void SetMylocationStyle()
        {
            // The fully transparent stroke and fill hide the accuracy circle, and
            // LocationTypeLocationRotateNoCenter keeps locating and rotating the dot without
            // pulling the map centre to it.
            AMapManager.AMap.MyLocationEnabled = true; // 设置为true表示启动显示定位蓝点，false表示隐藏定位蓝点并不进行定位，默认是false。
            using var style = new MyLocationStyle();
            style.InvokeStrokeColor(Android.Graphics.Color.Argb(0, 0, 0, 0));
            style.InvokeRadiusFillColor(Android.Graphics.Color.Argb(0, 0, 0, 0));
            style.InvokeMyLocationType(MyLocationStyle.LocationTypeLocationRotateNoCenter);
            AMapManager.AMap.MyLocationStyle = style;
        }
        private void Strategy_Details_Map_OnAdapterBind(object sender, MvxAdapterBindEventArgs<TipStrackInfo> e)
        {
            // Pager cards are bound repeatedly, so the handler is detached before it is attached;
            // the card's TipStrackInfo is stored as the view tag so NavClick can read it back from
            // sender.
            var view = e.View.FindViewById<LinearLayout>(Resource.Id.strategy_details_map_nav_layout_);
            view.Click -= NavClick;
            view.Click += NavClick;
            view.CreateViewTag<TipStrackInfo, LinearLayout>(e.Item);
        }

        private void NavClick(object sender, EventArgs e)
        {
            var tag = sender.GetViewTag<TipStrackInfo>();
            // Latitude and longitude are cast to float before being passed to the external map
            // app, along with the stop's city name as its label.
            Context.OpenAppForMap((float)tag.Item.Lat, (float)tag.Item.Lng, tag.Item.CityName);
        }


        protected override void OnViewCreated(Android.Views.View rootView)
        {
            base.OnViewCreated(rootView);
            // The UI settings are applied only when the map exists; zoom buttons, rotation, tilt
            // and traffic are all turned off.
            if (AMapManager.AMap.IsNotNull())
            {
                AMapManager.AMap.UiSettings.ZoomControlsEnabled = false; // 隐藏缩放按钮
                AMapManager.AMap.UiSettings.RotateGesturesEnabled = false; // 禁用旋转手势
                AMapManager.AMap.UiSettings.TiltGesturesEnabled = false; // 禁用倾斜手势
                AMapManager.AMap.TrafficEnabled = false;
            }
            SetMylocationStyle();
            // The marker listener is registered before PullData so that markers drawn once the
            // data arrives already route their taps to OnMarkerClick.
            AMapManager.AMap?.AddOnMarkerClickListener(this);

            PullData();
        }
        private void PullData()
        {
            // The token service supplies the client and runs the fetch asynchronously; any failure
            // goes to the error callback, which shows the exception message.
            this.CallTokenServiceForFunction(async (token) =>
            {
                var client = token.CreateClient<ClientForPhoneApiTips>();
                var infos = await client.GetTipStrackListAsync(new InputTipsDetailsModel
                {
                    TipsId = ViewModel.TipsId,
                    Clid = ViewModel.Clid,
                    Day = ViewModel.Day
                });
                // The results are applied through View.Post so the view model, pager and map are
                // touched on the UI thread; if the view is already gone, nothing is posted.
                View?.Post(() =>
                {
                    // The list is stored even when it is null, but a pager adapter is created only
                    // for a non-null list, using the same list so page positions match list
                    // indexes.
                    ViewModel.TipsInteriorDetailsInfo = infos.ListData;
                    if (infos.ListData.IsNotNull())
                    {
                        detailsPageView
                            .SetAdapterForViewPager(new MvxPagerAdapter<TipStrackInfo>(Context, BindingContext.ConvertToAndroid())
                            {
                                ItemTemplateId = Resource.Layout.item_strategy_details_map_pager,
                                ItemsSource = infos.ListData
                            })
                            .OnAdapterBind += Strategy_Details_Map_OnAdapterBind;
                    }
                    // This first drawing passes an empty id, so every stop with a non-empty TTid
                    // gets a hidden label, and the camera is fitted to all stops.
                    PermissionsCall("", true);
                });
            }, error =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        private void Back_Click(object sender, EventArgs e)
        {
            PopBackStack();
        }
        private void SetPageViewData()
        {
            // Auto-measured height lets the pager take the height of its card content, and the
            // scale transformer animates pages as they slide.
            detailsPageView.SetScrollMode(UltraViewPager.ScrollMode.Horizontal);
            detailsPageView.SetAutoMeasureHeight(true);
            using var transformer = new UltraScaleTransformer();
            detailsPageView.SetPageTransformer(false, transformer);
        }
        /// <summary>
        /// 获取自定义Marker的View
        /// </summary>
        protected Android.Views.View GetMyBitmap(ViewStates states, string cityname, int index)
        {
            // Only the city-name layout follows states; the index button always shows the number
            // passed in. PermissionsCall passes the stop's Order and turns the returned view into
            // the marker bitmap with BitmapDescriptorFactory.FromView.
            var view = this.BindingInflate(Resource.Layout.strategy_map_details_cityname_marker, null);
            using var layout = view.FindViewById<LinearLayout>(Resource.Id.strategy_map_details_cityname_marker_layout);
            using var tv_cityname = view.FindViewById<QMUIRoundButton>(Resource.Id.strategy_map_details_cityname_marker_text);
            tv_cityname.Text = cityname;
            using var tv_index = view.FindViewById<QMUIRoundButton>(Resource.Id.strategy_map_details_index_marker_text);
            tv_index.Text = index.ToString();
            layout.Visibility = states;
            return view;
        }

        public void PermissionsCall(string id, bool isShow)
        {
            List<LatLonPoint> cityPoints;
            using var boundsBuilder = new LatLngBounds.Builder();
            // cityPoints is filled alongside boundsBuilder and is only checked for its count,
            // which decides whether the camera is moved.
            cityPoints = new List<LatLonPoint>();
            // Clear(true) removes markers and any drawn route line while keeping the my-location
            // layer.
            AMapManager.AMap?.Clear(true);
            // Every call replaces the markers with one for each stop, and the marker title carries
            // the stop's TTid. OnMarkerClick relies on that title to find the matching pager page.
            var result = ViewModel.TipsInteriorDetailsInfo?.ConvertAll(T =>
               {
                   boundsBuilder.Include(new LatLng((double)T.Lat, (double)T.Lng));
                   cityPoints.Add(new LatLonPoint((double)T.Lat, (double)T.Lng));
                   MarkerOptions markeroption = new MarkerOptions();
                   // Both branches build the same marker and differ only in label visibility: if
                   // the second stop's TTid is passed, that marker shows its city name and number,
                   // while the others show only their number.
                   if (id == T.TTid)
                   {
                       markeroption = new MarkerOptions()
                           .InvokePosition(new LatLng((double)T.Lat, (double)T.Lng))
                           .InvokeIcon(BitmapDescriptorFactory.FromView(GetMyBitmap(ViewStates.Visible, T.CityName, T.Order)))
                           .InvokeSnippet(T.CityName)
                           .InvokeTitle(T.TTid);
                   }
                   else
                   {
                       markeroption = new MarkerOptions()
                           .InvokePosition(new LatLng((double)T.Lat, (double)T.Lng))
                            .InvokeIcon(BitmapDescriptorFactory.FromView(GetMyBitmap(ViewStates.Gone, T.CityName, T.Order)))
                            .InvokeSnippet(T.CityName)
                           .InvokeTitle(T.TTid);
                   }
                   AMapManager.AMap?.AddMarker(markeroption);
                   return markeroption;
               });
            // The camera fits every stop into view. The bottom padding of 900 is three times the
            // other sides, which keeps the points above the card pager. With no stops the camera
            // is left as it is.
            if (cityPoints.Count > 0)
            {
                AMapManager.AMap?.MoveCamera(CameraUpdateFactory.NewLatLngBoundsRect(boundsBuilder.Build(), 300, 300, 300, 900));
            }
        }
        /// <summary>
        /// The markers are redrawn with the tapped stop labelled, and the camera jumps to it. The
        /// loop finds the stop whose TTid equals the marker title; for the third stop, i reaches 2
        /// and the pager scrolls to page 2. Returning true marks the tap as consumed, so the map's
        /// default marker handling does not run.
        /// </summary>
        public bool OnMarkerClick(Marker p0)
        {
            PermissionsCall(p0.Title, false);
            using var target = new LatLng(p0.Options.Position.Latitude, p0.Options.Position.Longitude);
            SetMovaCamera(target);
            var i = 0;
            foreach (var item in ViewModel.TipsInteriorDetailsInfo)
            {
                if (p0.Title == item.TTid)
                {
                    // If this changes the page, OnPageSelected fires and repeats the redraw and
                    // centring for the same stop.
                    detailsPageView.SetCurrentItem(i, true);
                    return true;
                }
                i++;
            }
            return true;
        }
        void SetMovaCamera(LatLng target)
        {
            // Unlike PositionMarkers, this jumps without animation and resets tilt and bearing to
            // 0 at zoom 16.
            using var center = CameraUpdateFactory.NewCameraPosition(new CameraPosition(target, 16, 0.0F, 0.0F)); // 定义一个CameraUpdate改变地图显示视裁
            AMapManager.AMap?.MoveCamera(center);
        }

        /// <summary>
        /// Bus, ride and walk results are ignored; only driving results are drawn.
        /// </summary>
        public void OnBusRouteSearched(BusRouteResult p0, int p1)
        {
        }
        public void OnDriveRouteSearched(DriveRouteResult p0, int p1)
        {
            // A null result or one with no paths draws nothing.
            if (p0.IsNull())
                return;
            var drivepathv = p0.Paths;
            if (drivepathv.Count <= 0)
                return;

            // Only the first path is used: the polyline points of all its steps are joined in
            // order into one list and drawn as a single solid, 10-pixel, geodesic line in #FF9393
            // above the mask layer.
            var drivepath = drivepathv[0];
            var drivesteps = drivepath.Steps;
            var list = new List<LatLng>();
            foreach (DriveStep step in drivesteps)
            {
                var position = step.Polyline;
                foreach (LatLonPoint item in position)
                {
                    list.Add(new LatLng(item.Latitude, item.Longitude));
                }
            }
            AMapManager.AMap?.AddPolyline(new PolylineOptions()
            .SetDottedLine(false)
            .AboveMaskLayer(true)
            .Add(list.ToArray())
                .InvokeWidth(10f)
                .Geodesic(true)
                .InvokeColor(Color.ParseColor("#FF9393")));
        }

        public void OnRideRouteSearched(RideRouteResult p0, int p1)
        {
        }
        public void OnWalkRouteSearched(WalkRouteResult p0, int p1)
        {
        }
        /// <summary>
        /// These two scroll callbacks do nothing; only page selection drives the map.
        /// </summary>
        public void OnPageScrollStateChanged(int state)
        {
        }
        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }
        public void OnPageSelected(int position)
        {
            // The position indexes straight into the list, which relies on the pager adapter being
            // built from this same list in PullData.
            var data = ViewModel.TipsInteriorDetailsInfo[position];

            // The selected stop's marker is labelled and the camera jumps to it at zoom 16, the
            // same steps OnMarkerClick takes.
            PermissionsCall(data.TTid, false);
            using var target = new LatLng((double)data.Lat, (double)data.Lng);
            SetMovaCamera(target);
        }
    }
}
