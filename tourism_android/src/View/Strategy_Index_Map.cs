/*
 * Shows the cities of one travel tip as pins on a map, with a horizontal card pager kept in step
 * with the pins. OnCreateView inflates the layout, creates the map and sets up the pager. OnStart
 * sets the map options, listens for pin taps and loads the city list for ViewModel.TipsId. When
 * that list arrives on the UI thread, it feeds the pager and draws every pin with the first city
 * highlighted. After that, choosing a page or tapping a pin redraws all pins with the chosen city
 * highlighted and centres the camera on it. Tapping a card's map area clears the pins and opens
 * the details fragment for that city.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Services.Route;
using Com.Qmuiteam.Qmui.Arch.Annotation;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Com.Tmall.Ultraviewpager;
using Com.Tmall.Ultraviewpager.Transformer;
using Java.Lang;
using MultiplePlatform.Tool;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetStd.Interface.Entity;


using Tourism.STD.Models.Phone.Tips;
using TourismEmbedded.TourismWeb;

using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Exception = System.Exception;
using String = System.String;
using ViewGroup = Android.Views.ViewGroup;

namespace tourism_android.View
{
    public class Strategy_Index_Map : FragmentBase<Strategy_Index_Map.MapModel>, AMap.IOnMarkerClick, RouteSearch.IOnRouteSearchListener, ViewPager.IOnPageChangeListener
    {
        #region #资源权限注销

        private UltraViewPager detailsPageView;
        private QMUIRoundLinearLayout back;

        /// <summary>
        /// Disposes the two views kept by this fragment and nulls the fields, so that later
        /// callbacks can see through a null check that the views are gone.
        /// </summary>
        public override void Free()
        {
            this.detailsPageView.DisposeEx();
            this.back.DisposeEx();

            this.detailsPageView = null;
            this.back = null;
        }

        #endregion

        #region #创建视图

        /// <summary>
        /// 创建视图
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.Page_Strategy_Details_Map, null);
            // The map must be created in this view before OnStart reads AMapManager.AMap.
            AMapManager.SetCreateInstance(view, Resource.Id.Strategy_Map_Map, savedInstanceState); 
            back = view.FindViewById<QMUIRoundLinearLayout>(Resource.Id.Back);
            // Removing the handler before adding it keeps one subscription even if this runs again
            // on the same view.
            back.Click -= Back_Click;
            back.Click += Back_Click;
            detailsPageView = view.FindViewById<UltraViewPager>(Resource.Id.Strategy_Details_PageView);
            detailsPageView.SetOnPageChangeListener(this);
            // The pager is given its scroll mode and transformer here, before PullData gives it an
            // adapter.
            SetPageViewData();
            return view;
        }

        /// <summary>
        /// Runs for each bound pager item. Views can be bound again, so the handler is removed
        /// before it is added, and the city is stored as the view's tag for Map_Details to read.
        /// </summary>
        private void Strategy_Details_Map_OnAdapterBind(object sender, MvxAdapterBindEventArgs<TipsCityInfos> e)
        {
            var map = e.View.FindViewById<LinearLayout>(Resource.Id.Strategy_PageView_Map);
            map.Click -= Map_Details;
            map.Click += Map_Details;
            map.CreateViewTag(e.Item);
        }

        /// <summary>
        /// 跳转视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Map_Details(object sender, EventArgs e)
        {
            // The tag stored in Strategy_Details_Map_OnAdapterBind holds the city whose card was
            // tapped.
            var isTag = sender.GetViewTag<TipsCityInfos>();
            AMapManager.AMapMarkerForEach(o => o.Remove());
            var strategy = new Strategy_Index_Map_Details()
            {
                Arguments = new Bundle()
            };
            // The details fragment receives the tip id, the city id and the day number as strings,
            // for example Day 3 is sent as "3".
            strategy.CreateRequestParam(new MvxViewModelRequest<Strategy_Index_Map_Details.MapModel>()
            {
                ParameterValues = new Dictionary<string, string>()
                {
                    { "tipsId", isTag.Item.TipId },
                    { "clid", isTag.Item.Clid },
                    { "Day", isTag.Item.Day.ToString() }
                }
            });
            StartFragment(strategy);
        }

        #endregion

        #region #视图生命周期 + override void OnStart()

        public override void OnStart()
        {
            base.OnStart();
            if (AMapManager.AMap != null)
            {
                AMapManager.AMap.UiSettings.ZoomControlsEnabled = false;
                AMapManager.AMap.UiSettings.RotateGesturesEnabled = false;
                AMapManager.AMap.UiSettings.TiltGesturesEnabled = false;
                AMapManager.AMap.TrafficEnabled = false;
            }
            // This registration and the data load run on every OnStart, so returning to this
            // fragment reloads the list.
            AMapManager.AMap?.AddOnMarkerClickListener(this);
            PullData();
        }

        private void PullData()
        {
            // The request runs with a service token, and failures are shown as a message by the
            // error callback.
            this.CallTokenServiceForFunction(async token =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiTips>(token);
                var result = await client.GetTipsCityListAsync(ViewModel.TipsId);
                // Results arrive off the UI thread. They are posted to the view, and nothing is
                // posted if the view is already gone.
                this.View?.Post(() =>
                {
                    ViewModel.TipsInteriorDetailsInfo = result.ListData;
                    // detailsPageView is checked because Free may have nulled it before the
                    // response arrived.
                    if (result.ListData != null && detailsPageView != null)
                    {
                        detailsPageView
                            .SetAdapterForViewPager(new MvxPagerAdapter<TipsCityInfos>(this.Context, AndroidEx.ConvertToAndroid(BindingContext))
                                {
                                    ItemTemplateId = Resource.Layout.Item_PageView_Entity,
                                    ItemsSource = result.ListData
                                })
                            .OnAdapterBind += Strategy_Details_Map_OnAdapterBind;
                    }
                    // On first load the first city is highlighted, and the camera is fitted to all
                    // pins.
                    if (ViewModel.TipsInteriorDetailsInfo?.Count > 0)
                    {
                        PermissionsCall(ViewModel.TipsInteriorDetailsInfo[0].Clid,true);
                    }
                });
            }, error =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        #endregion

        #region #点击事件 + void Back_Click(object sender, EventArgs e)

        private void Back_Click(object sender, EventArgs e)
        {
            this.PopBackStack();
        }

        #endregion

        #region #方法

        /// <summary>
        /// 设置PageView的滚动方式与切换效果
        /// </summary>
        private void SetPageViewData()
        {
            // The pager scrolls horizontally and sizes its height to its content, with a scaling
            // effect between pages.
            detailsPageView.SetScrollMode(UltraViewPager.ScrollMode.Horizontal);
            detailsPageView.SetAutoMeasureHeight(true);
            using (var transformer = new UltraScaleTransformer())
            {
                detailsPageView.SetPageTransformer(false, transformer);
            }
        }

        /// <summary>
        /// 将自定义view添加到Marker上
        /// </summary>
        protected Android.Views.View GetMyBitmap(ViewStates states,string cityname,int index)
        {
            // Builds the view that becomes a pin icon. The city-name part is shown or hidden by
            // states, and the day badge reads "D" plus the number, so day 2 gives "D2".
            var markerView = this.BindingInflate(Resource.Layout.Item_Strategy_Map_Mark, null);
            using var nameLayout = markerView.FindViewById<LinearLayout>(Resource.Id.UnTestView);
            using var nameButton = markerView.FindViewById<QMUIRoundButton>(Resource.Id.Strategy_Map_Toast);
            nameButton.Text = cityname;
            using var day = markerView.FindViewById<QMUIRoundButton>(Resource.Id.Strategy_Map_Day);
            day.Text = "D" + index.ToString();
            nameLayout.Visibility = states;
            return markerView;
        }

        /// <summary>
        /// 在地图上标注所有城市并调整视角
        /// </summary>
        public void PermissionsCall(string id,bool isShow)
        {
            //清楚所有图标
            RemoveMarkers();

            //上帝视角
            using var boundsBuilder = new LatLngBounds
                .Builder();
            var cityPoints = new List<Com.Amap.Api.Services.Core.LatLonPoint>();
            var latLngs = new List<LatLng>();

            // For each city this adds the point to the camera bounds and puts a pin on the map.
            // The pin's title holds the city id, which OnMarkerClick matches later, and its
            // snippet holds the city name. Only the city whose id equals the id argument gets its
            // name label visible; the others show just the day badge. The list must be non-null
            // here.
            var markerOptionsList =ViewModel.TipsInteriorDetailsInfo.ConvertAll(T =>
            {
                boundsBuilder.Include(new LatLng((double)T.Lat, (double)T.Lng));
                cityPoints.Add( new Com.Amap.Api.Services.Core.LatLonPoint((double)T.Lat,(double)T.Lng));
                MarkerOptions markerOptions=new MarkerOptions()!;
                if (id == T.Clid)
                {
                    markerOptions = new MarkerOptions()!
                        .InvokePosition(new LatLng((double)T.Lat, (double)T.Lng))
                        .InvokeIcon(BitmapDescriptorFactory.FromView(GetMyBitmap(ViewStates.Visible,T.Cityname,T.Day)))
                        .InvokeSnippet(T.Cityname)
                        .InvokeTitle(T.Clid);
                }
                else
                {
                    markerOptions = new MarkerOptions()!
                        .InvokePosition(new LatLng((double)T.Lat, (double)T.Lng))
                        .InvokeIcon(BitmapDescriptorFactory.FromView(GetMyBitmap(ViewStates.Gone, T.Cityname, T.Day)))
                        .InvokeSnippet(T.Cityname)
                        .InvokeTitle(T.Clid);
                }
                latLngs.Add(new LatLng((double)T.Lat,(double)T.Lng));
                AMapManager.AMap?.AddMarker(markerOptions);
                return markerOptions;
            });
            // Fits all pins into the map with padding of 300 pixels on the left, right and top and
            // 900 pixels at the bottom, so the pins sit above the lower part of the screen.
            AMapManager.AMap?.MoveCamera(CameraUpdateFactory.NewLatLngBoundsRect(boundsBuilder.Build()!, 300, 300, 300,900));
        }

        /// <summary>
        /// 移除所有mark
        /// </summary>
        private void RemoveMarkers()
        {
            // Every marker on the map is removed before redrawing, so repeated calls never stack
            // duplicate pins; MapScreenMarkers would miss the pins outside the visible area.
            AMapManager.AMap?.Clear(true);
        }

        /// <summary>
        /// Redraws the pins with the tapped city highlighted and centres on it, then finds the
        /// city's index by matching the pin title to Clid and moves the pager there. For cities [A,
        /// B, C], tapping C's pin selects page 2. Returning true tells the map the tap was handled,
        /// even if no city matched.
        /// </summary>
        public bool OnMarkerClick(Marker p0)
        {
            PermissionsCall(p0.Title,false);
            using var latLng = new LatLng(p0.Options.Position.Latitude, p0.Options.Position.Longitude);
            SetMovaCamera(latLng);
            var index = 0;
            foreach (var t in ViewModel.TipsInteriorDetailsInfo)
            {
                if (p0.Title==t.Clid)
                {
                    detailsPageView.SetCurrentItem(index, true);
                    return true;
                }
                index++;
            }
            return true;
        }

        /// <summary>
        /// Centres on the target at zoom level 10 with no tilt and no bearing. This replaces the
        /// fit-all view that PermissionsCall set.
        /// </summary>
        private void SetMovaCamera(LatLng target)
        {
            using var up = CameraUpdateFactory.NewCameraPosition(new CameraPosition(target, 10, 0, 0));
            AMapManager.AMap?.MoveCamera(up);
        }

        /// <summary>
        /// 公交路线
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        public void OnBusRouteSearched(Com.Amap.Api.Services.Route.BusRouteResult p0, int p1)
        {
        }

        /// <summary>
        /// 驾车路线
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        public void OnDriveRouteSearched(DriveRouteResult p0, int p1)
        {
            // A null result or a result with no paths draws nothing.
            if (p0 == null)
            {
                return;
            }
            var drivePaths = p0.Paths;
            if (drivePaths.Count <= 0)
            {
                return;
            }

            // Only the first path is drawn. The polylines of all its steps are joined in order
            // into one line, so steps of 3 and 4 points give a 7-point line.
            var drivePath = drivePaths[0];
            var steps = drivePath.Steps;
            var latLngs=new List<LatLng>();
            foreach (var m in steps)
            {
                var points = m.Polyline;
                foreach (var t in points)
                {
                    latLngs.Add(new LatLng(t.Latitude,t.Longitude));
                }
            }
            // Draws the route as a solid geodesic line, 10 pixels wide, in a light red, above the
            // map's mask layer.
            AMapManager.AMap?.AddPolyline(new PolylineOptions()
                    .SetDottedLine(false)
                    .AboveMaskLayer(true)
                    .Add(latLngs.ToArray())
                    .InvokeWidth(10)
                    .Geodesic(true)
                    .InvokeColor((int)Color.ParseColor("#FF9393")));
        }

        /// <summary>
        /// 骑行路线
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        public void OnRideRouteSearched(RideRouteResult p0, int p1)
        {
        }

        /// <summary>
        /// 步行
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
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
        /// Fires when the pager settles on a new page. The position indexes the same list that
        /// feeds the pager, so page 1 highlights the second city's pin and centres the camera on
        /// it.
        /// </summary>
        public void OnPageSelected(int position)
        {
            var city = ViewModel.TipsInteriorDetailsInfo[position];
            PermissionsCall(city.Clid,false);
            using var latLng = new LatLng((double)city.Lat, (double)city.Lng);
            SetMovaCamera(latLng);
        }
        #endregion
        #region #数据ViewModel

        /// <summary>
        /// Holds the tip id taken from navigation and the city list loaded by PullData. Both are
        /// set through SetProperty, so bound views are notified when they change.
        /// </summary>
        public class MapModel : MvxViewModel
        {
            private List<TipsCityInfos> _tipsInteriorDetailsInfo;
            private String _TipsId;

            public List<TipsCityInfos> TipsInteriorDetailsInfo
            {
                get => _tipsInteriorDetailsInfo;
                set => SetProperty(ref _tipsInteriorDetailsInfo, value);
            }

            public String TipsId
            {
                get => _TipsId;
                set => SetProperty(ref _TipsId, value);
            }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // The key is "tipsId" in lower camel case, the same key Map_Details uses when it
                // opens the details fragment.
                TipsId = parameters.Data["tipsId"];
            }
        }
        #endregion
    }
}
