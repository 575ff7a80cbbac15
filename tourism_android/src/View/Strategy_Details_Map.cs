/*
 * Shows a trip's stops on an AMap map, with a horizontal card pager of stop details and a
 * horizontal row of city and day chips. OnCreateView wires both adapters and reads the request
 * model from the fragment arguments. OnStart sets up the map and calls PullData, which fetches the
 * details with a token and then, on the UI thread, fills the view model and both adapters and
 * redraws the markers through PermissionsCall. Choosing a page marks its stop and centres the
 * camera on it, and tapping a marker marks that stop and moves the pager to its card. Tapping a
 * chip changes Clid and Day on the shared request model and fetches again.
 */
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Route;
using Com.Tmall.Ultraviewpager.Transformer;
using Com.Tmall.Ultraviewpager;
using System;
using System.Collections.Generic;
using Tourism.STD.Models.Phone.Tips;
using Tourism.STD.Models;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using NetStd.Interface.Entity;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using TourismEmbedded.TourismWeb;
using Java.IO;
using Android.Graphics.Drawables;
using Android.Graphics;

namespace tourism_android.View
{
    /// <summary>
    /// Acts as its own marker-click, route-search and page-change listener, so the map and the
    /// pager call straight back into this fragment.
    /// </summary>
    public class Strategy_Details_Map : FragmentBase<Strategy_Details_Map.MapModel>, AMap.IOnMarkerClick, RouteSearch.IOnRouteSearchListener, ViewPager.IOnPageChangeListener
    {
        private RecyclerView cityView;//城市列表
        private UltraViewPager detailsPageView; //景点图片列表
        private Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundLinearLayout back; //返回按钮

        /// <summary>
        /// Request model sent to the details call; its Clid and Day pick the city and day that are
        /// fetched and the chip that is highlighted, and View_Click changes them in place.
        /// </summary>
        InputTipsDetailsModel inputTipsDetailsModel;//输入模型对象

        /// <summary>
        /// Holds the last fetched details; SetProperty raises change notification so bound views
        /// follow a new value.
        /// </summary>
        public class MapModel : MvxViewModel
        {
            private TipsInteriorDetailsInfo _tipsInteriorDetailsInfo;

            public TipsInteriorDetailsInfo TipsInteriorDetailsInfo
            {
                get { return _tipsInteriorDetailsInfo; }
                set { SetProperty(ref _tipsInteriorDetailsInfo, value); }
            }
        }

        public override void Free()
        {
            cityView.DisposeEx();
            cityView = null;
            detailsPageView.DisposeEx();
            detailsPageView = null;
            cityView.DisposeEx();
            cityView = null;
            back.DisposeEx();
            back = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            // Inflated through the binding context so the item templates used by both adapters can
            // bind.
            Android.Views.View Root = this.BindingInflate(Resource.Layout.Details_StrategyMap_View, null);

            ViewModel = new MapModel();

            // The map is created in the layout's map view and given savedInstanceState so it can
            // restore its own state.
            AMapManager.SetCreateInstance(Root, Resource.Id.Details_StrategyMap_aMap_View, savedInstanceState);

            // 返回
            back = Root.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundLinearLayout>(Resource.Id.DetailsStrategymap_back_Button);
            back.Click += Back_Click;

            detailsPageView = Root.FindViewById<UltraViewPager>(Resource.Id.pager);

            MvxPagerAdapter<TipsDetailsInfo> pagerAdter = new MvxPagerAdapter<TipsDetailsInfo>(this.Context, BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Details_StrategyMap_ViewPagesAdapter
            };

            // Item binding loads each card's poster image, which the template does not bind
            // itself.
            pagerAdter.OnAdapterBind += Strategy_Details_Map_OnAdapterBind;
            detailsPageView.Adapter = pagerAdter;
            // Page selection comes back to OnPageSelected, which keeps the markers and camera in
            // step with the visible card.
            detailsPageView.SetOnPageChangeListener(this);


            cityView = Root.FindViewById<RecyclerView>(Resource.Id.Details_StrategyMap_recyclerView);
            LinearLayoutManager linearLayoutManager = new LinearLayoutManager(this.Context)
            {
                Orientation = LinearLayoutManager.Horizontal
            };
            cityView.SetLayoutManager(linearLayoutManager);
            cityView.SetAdapter(new MvxRecyclerAdapter<CityInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Details_StrategyMap_ViewList,
            });
            // The view-holder bound event styles each chip and attaches its click handler as it is
            // bound or recycled.
            cityView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<CityInfo>>().MvxViewHolderBound += Strategy_Details_Map_OnAdapterBind1;

            // The arguments are keyed by this class's simple name and wrap the
            // InputTipsDetailsModel in a serializable holder; when nothing is stored there the
            // model stays null.
            ISerializable serializable = Arguments.GetSerializable(Class.SimpleName);

            inputTipsDetailsModel = serializable.IsNull() ? null : ((PublicFragmentSerializableMode.SerializableModel<InputTipsDetailsModel>)serializable).Model;

            SetPageViewData();

            return Root;
        }

        /// <summary>
        /// Styles one chip: a chip whose Clid and Day both equal the request model's gets a red
        /// rounded background with white text, and every other chip gets white with black text. For
        /// example, with a request for Clid 5 on day 2, only the chip for Clid 5, day 2 turns red.
        /// </summary>
        private void Strategy_Details_Map_OnAdapterBind1(MvxViewHolderBoundEventArgs<CityInfo> e)
        {
            var textview = e.Holder.ItemView.FindViewById<Android.Widget.TextView>(Resource.Id.Details_StrategyMap_cityView_Text);
            var containerLayout = e.Holder.ItemView.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundLinearLayout>(Resource.Id.Details_StrategyMap_cityView_container);
            GradientDrawable background = new GradientDrawable();
            background.SetShape(ShapeType.Rectangle);
            background.SetCornerRadius(10);

            if (inputTipsDetailsModel.Clid == e.DataContext.Clid && inputTipsDetailsModel.Day == e.DataContext.Day)
            {
                background.SetColor(Color.ParseColor("#FA3A3A"));
                containerLayout.Background = background;
                textview.SetTextColor(Color.ParseColor("#ffffff"));
            }
            else
            {
                background.SetColor(Color.ParseColor("#ffffff"));
                containerLayout.Background = background;
                textview.SetTextColor(Color.ParseColor("#000000"));
            }

            // Stores the bound item on the view so View_Click can read back which chip was tapped.
            e.Holder.ItemView.CreateViewTag(e.DataContext);

            // Removing the handler before adding it stops a recycled holder from collecting
            // several handlers, which would fetch once per stale handler on a single tap.
            e.Holder.ItemView.Click -= View_Click;
            e.Holder.ItemView.Click += View_Click;
        }

        private void View_Click(object sender, EventArgs e)
        {
            IViewTag<CityInfo> tag = ViewTagEx.GetViewTag<CityInfo>(sender);
            if (tag == null)
            {
                return;
            }
            // Only the request model changes here; the new highlight shows up when PullData
            // rebinds the chip list.
            this.inputTipsDetailsModel.Clid = tag.Item.Clid;
            this.inputTipsDetailsModel.Day = tag.Item.Day;
            this.PullData();
        }

        void Strategy_Details_Map_OnAdapterBind(object sender, MvxAdapterBindEventArgs<TipsDetailsInfo> e)
        {
            if (e.Item != null)
            {
                // Only the first image is shown, and a card without images keeps whatever image
                // its template already has.
                if (e.Item.ImageList != null && e.Item.ImageList.Count > 0)
                {
                    var image = e.View.FindViewById<Android.Widget.ImageView>(Resource.Id.DetailsStrategyAdddetails_POSTER_IMAGEVIEW);
                    image.LoadImage(e.Item.ImageList[0]);
                }
            }
        }

        public override void OnStart()
        {
            base.OnStart();
            // The style options are disposed once they have been handed to the map.
            using (CustomMapStyleOptions customMapStyleOptions = new CustomMapStyleOptions())
            {
                customMapStyleOptions.SetStyleId("YOUR_AMAP_CUSTOM_STYLE_ID");
                AMapManager.AMap?.SetCustomMapStyle(customMapStyleOptions);
                // The UI settings run only when the map exists, which the null-conditional calls
                // around them also allow for.
                if (!AMapManager.AMap.IsNull())
                {
                    AMapManager.AMap.UiSettings.ZoomControlsEnabled = false;             // 不显示缩放UI
                    AMapManager.AMap.UiSettings.RotateGesturesEnabled = false;           // 不旋转
                    AMapManager.AMap.UiSettings.TiltGesturesEnabled = false;             // 不可以改变地图倾斜度
                    AMapManager.AMap.TrafficEnabled = false;                             // 不显示实时交通状况
                }
                AMapManager.AMap?.AddOnMarkerClickListener(this);
                // Runs on every start, so coming back to this fragment fetches the details again.
                this.PullData();
            }
        }

        private void PullData()
        {
            // The first callback runs with a token and performs the request; the second receives
            // any failure and shows it as a dialog.
            this.CallTokenServiceForFunction<Strategy_Details_Map>(async (MyTokenResponseInfo token) =>
            {
                ClientForPhoneApiTips client = HttpApi.CreateClient<ClientForPhoneApiTips>(token);
                var result = (await client.TipsInteriorDetailsAsync(inputTipsDetailsModel));

                // The result is applied on the UI thread; when the fragment no longer has a view,
                // nothing is applied.
                this.View?.Post(() =>
                {
                    // Free sets this field to null, so a response that arrives after the views
                    // were released is dropped.
                    if (this.detailsPageView.IsNull())
                    {
                        return;
                    }

                    this.ViewModel.TipsInteriorDetailsInfo = result.Data;

                    this.detailsPageView.GetAdapter<MvxPagerAdapter<TipsDetailsInfo>>((T) =>
                    {
                        T.ItemsSource = result.Data.TipsDetailsList;
                    }
                    );
                    // The change is announced on the inner ViewPager's adapter so the pages are
                    // rebuilt from the new list.
                    this.detailsPageView.ViewPager.Adapter.NotifyDataSetChanged();

                    // With an empty stop list the pager position is left as it is.
                    if (result.Data.TipsDetailsList.Count > 0)
                    {
                        this.detailsPageView.SetCurrentItem(0, true);
                    }
                    this.cityView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<CityInfo>>().ItemsSource = ViewModel.TipsInteriorDetailsInfo.CityList;
                    this.cityView.GetAdapter().NotifyDataSetChanged();

                    // Redraws the markers for the new stop list and frames them all in the camera.
                    this.PermissionsCall("");
                });
            }
            , (error) =>
            {
                error.ShowMsgForException((IQMUIDialog)this, true);
            });
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Back_Click(object sender, EventArgs e)
        {
            this.PopBackStack();
        }

        private void SetPageViewData()
        {
            //页卡视图
            detailsPageView.SetScrollMode(UltraViewPager.ScrollMode.Horizontal); //横向滚动
            // Auto-measured height lets the pager take the height of its card instead of a fixed
            // size.
            detailsPageView.SetAutoMeasureHeight(true);
            using (UltraScaleTransformer transformer = new UltraScaleTransformer())
            {
                detailsPageView.SetPageTransformer(false, transformer);
            }
        }

        /// <summary>
        /// Builds the view that becomes a marker icon: the stop title goes on a button whose
        /// visibility is given by states, and the index label shows the text passed in, which
        /// callers take from the stop's Date.
        /// </summary>
        protected Android.Views.View GetMyBitmap(ViewStates states, string cityname, string index)
        {
            Android.Views.View Root = this.BindingInflate(Resource.Layout.StrategyMap_MarkView, null);
            using (var nameButton = Root.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton>(Resource.Id.StrategyMap_markView_textview))
            {
                nameButton.Text = cityname;
                var imageView = Root.FindViewById<Android.Widget.ImageView>(Resource.Id.StrategyMap_markView_imageView);
                using (var textView = Root.FindViewById<Com.Qmuiteam.Qmui.Widget.Textview.QMUISpanTouchFixTextView>(Resource.Id.StrategyMap_markView_textview_icon))
                {
                    textView.Text = index;
                    imageView.SetScaleType(Android.Widget.ImageView.ScaleType.FitCenter);
                    nameButton.Visibility = states;
                    return Root;
                }
            }
        }

        /// <summary>
        /// Redraws all markers: one per stop, where the stop whose TTid equals id shows its title
        /// button and every other stop hides it. For example, with three stops and id equal to the
        /// second stop's TTid, only the second marker carries its title.
        /// </summary>
        public void PermissionsCall(string id)
        {
            List<LatLonPoint> cityPoints;
            // Existing overlays are cleared first so repeated redraws do not stack markers.
            this.AMapManager.AMap?.Clear(true);
            using (LatLngBounds.Builder boundsBuilder = new LatLngBounds.Builder())
            {
                cityPoints = new List<LatLonPoint>();
                var marklist = ViewModel.TipsInteriorDetailsInfo.TipsDetailsList.ConvertAll(T =>
                {
                    // Lat and Lng are cast to double for both the camera bounds and the point
                    // list.
                    boundsBuilder.Include(new LatLng((double)T.Lat, (double)T.Lng));
                    cityPoints.Add(new LatLonPoint((double)T.Lat, (double)T.Lng));

                    MarkerOptions options = new MarkerOptions();
                    if (id == T.TTid)
                    {
                        options = new MarkerOptions().InvokePosition(new LatLng((double)T.Lat, (double)T.Lng))
                         .InvokeIcon(BitmapDescriptorFactory.FromView(this.GetMyBitmap(ViewStates.Visible, T.Title, T.Date)))
                         .InvokeSnippet(T.Title)
                         .InvokeTitle(T.TTid);
                    }
                    else
                    {
                        // Each marker's title holds its stop's TTid, which OnMarkerClick later
                        // compares against id and the card list.
                        options = new MarkerOptions().InvokePosition(new LatLng((double)T.Lat, (double)T.Lng))
                         .InvokeIcon(BitmapDescriptorFactory.FromView(this.GetMyBitmap(ViewStates.Gone, T.Title, T.Date)))
                         .InvokeSnippet(T.Title)
                         .InvokeTitle(T.TTid);
                    }
                    AMapManager.AMap?.AddMarker(options);
                    return options;
                });

                // The bounds cover every stop, so the camera frames the whole list; the insets are
                // in pixels, with a larger bottom inset of 900 that keeps markers above the card
                // pager. Every stop is passed to Include before Build, and Build runs only when at
                // least one stop was included.
                if (cityPoints.Count > 0)
                {
                    AMapManager.AMap?.MoveCamera(CameraUpdateFactory.NewLatLngBoundsRect(boundsBuilder.Build(), 300, 300, 300, 900));
                }
            }
        }

        /// <summary>
        /// Handles a marker tap: existing markers are removed, all markers are redrawn with the
        /// tapped stop's title shown, the camera zooms in on it and the pager moves to its card.
        /// Every path returns true, marking the tap as handled.
        /// </summary>
        public bool OnMarkerClick(Marker p0)
        {
            this.AMapManager.AMapMarkerForEach(T => { T.Remove(); });

            // The marker title is the stop's TTid, set when PermissionsCall built the marker.
            PermissionsCall(p0.Title);

            using (LatLng latLng = new LatLng(p0.Options.Position.Latitude, p0.Options.Position.Longitude))
            {
                SetMovaCamera(latLng);

                int index = 0;
                // Linear search for the card with the same TTid; the index matches because the
                // pager's items and this list are the same TipsDetailsList.
                foreach (TipsDetailsInfo element in ViewModel.TipsInteriorDetailsInfo.TipsDetailsList)
                {
                    if (p0.Title == element.TTid)
                    {
                        this.detailsPageView.SetCurrentItem(index, true);
                        return true;
                    }
                    index++;
                }
                // Reached when no card has that TTid; the pager then stays where it is.
                return true;
            }
        }

        private void SetMovaCamera(LatLng target)
        {
            // Zoom level 16 with tilt 0 and bearing 0, so every focus move frames a stop at the
            // same close, flat, north-up view.
            using (CameraUpdate cameraUpdate = CameraUpdateFactory.NewCameraPosition(new CameraPosition(target, 16, 0, 0)))
            {
                AMapManager.AMap?.MoveCamera(cameraUpdate);
            }
        }

        public void OnBusRouteSearched(BusRouteResult p0, int p1)
        {
        }

        /// <summary>
        /// Draws only the first path of the result: the polylines of its steps are joined in step
        /// order into one line.
        /// </summary>
        public void OnDriveRouteSearched(DriveRouteResult p0, int p1)
        {
            if (p0 == null)
            {
                return;
            }

            IList<DrivePath> list = p0.Paths;
            // A result without paths draws nothing.
            if (list.Count <= 0)
            {
                return;
            }
            DrivePath path = list[0];

            IList<DriveStep> steps = path.Steps;
            List<LatLng> pathPoints = new List<LatLng>();
            foreach (DriveStep step in steps)
            {
                IList<LatLonPoint> stepPoints = step.Polyline;
                foreach (LatLonPoint point in stepPoints)
                {
                    pathPoints.Add(new LatLng(point.Latitude, point.Longitude));
                }
            }
            // The route is a solid 10-pixel geodesic line drawn above the mask layer.
            AMapManager.AMap?.AddPolyline(new PolylineOptions().SetDottedLine(false).AboveMaskLayer(true).Add(pathPoints.ToArray()).InvokeWidth(10f).Geodesic(true).InvokeColor(Color.ParseColor("#FF9393")));
        }

        public void OnRideRouteSearched(RideRouteResult p0, int p1)
        {
        }

        public void OnWalkRouteSearched(WalkRouteResult p0, int p1)
        {
        }

        public void OnPageScrollStateChanged(int state)
        {

        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            
        }

        /// <summary>
        /// position indexes TipsDetailsList directly, since that list is the pager's ItemsSource;
        /// the selected stop gets its title shown and the camera centres on it.
        /// </summary>
        public void OnPageSelected(int position)
        {
            TipsDetailsInfo tipsDetailsinfo = ViewModel.TipsInteriorDetailsInfo.TipsDetailsList[position];
            PermissionsCall(tipsDetailsinfo.TTid);
            using (LatLng latLng = new LatLng((double)tipsDetailsinfo.Lat, (double)tipsDetailsinfo.Lng))
            {
                SetMovaCamera(latLng);
            }
        }
    }
}
