/*
 * Runs a scenic-area map screen built on an AMap map, a three-tab segment and a child fragment
 * area. On start it records a footprint for the current city coordinates and loads the map index
 * data, then centres the camera on the first point or the area's own coordinates. Each tab opens a
 * child fragment: explore tasks, the Scenery list, or the Atour guide list. Picking a guide
 * feature loads its icon once per map point and places tagged markers. Tapping a marker opens
 * either a feature detail panel, whose walk-route result is drawn as a polyline, or a task dialog,
 * depending on whether the progress layout is hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Bumptech.Glide;
using Bumptech.Glide.Request.Transition;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Services.Route;
using Com.Qmuiteam.Qmui.Layout;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Services;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Tool;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Tourism.STD.Models.Phone.Common;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.SceniceMap;
using tourism_android.Mvvm;
using tourism_android.Tool;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    /// <summary>
    /// Serves as its own tab listener (added in initTab) and marker click listener (set in
    /// OnCreateView); the location-change callback is left empty.
    /// </summary>
    public class Map : FragmentBase<Map.MapModel>, QMUITabSegment.IOnTabSelectedListener, AMap.IOnMyLocationChange, AMap.IOnMarkerClick
    {
        /// <summary>
        /// Button that starts a one-shot location lookup through FindMePosition.
        /// </summary>
        private Button positionbuttonPosition;

        /// <summary>
        /// Its visibility also acts as a mode flag: OnMarkerClick opens feature details while it is
        /// Gone and task dialogs while it is Visible.
        /// </summary>
        private QMUIRelativeLayout progress;

        private QMUITabSegment tabsegment;

        private LinearLayout fragment;

        /// <summary>
        /// Holder of the locate button; explore mode slides it 500 to the right, guide mode lifts
        /// it 300, and setPositionButton moves it back to its resting spot.
        /// </summary>
        private QMUILinearLayout position;

        private TextView scenice;

        /// <summary>
        /// True while the Scenice_Detail child is open; the title tap toggles it and OnViewCreated
        /// reads it to restore the panel.
        /// </summary>
        private bool isSceniceBool = false;

        public List<LatLng> latlnglist;

        /// <summary>
        /// The open feature detail child, if any; OnMarkerClick pops it before opening another, and
        /// PopBackStack clears it.
        /// </summary>
        private Map_Feature_Details map_feature;

        /// <summary>
        /// The single walking route on the map; each new route removes the previous one.
        /// </summary>
        private Polyline polyline;

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            // Inflated through the MvvmCross binding context so layout bindings such as BackClick
            // resolve against ViewModel.
            var View = this.BindingInflate(Resource.Layout.map_layout, null);

            // The map must be created with the saved state here, before any AMap access below.
            AMapManager.SetCreateInstance(View, Resource.Id.amap, savedInstanceState);

            progress = View.FindViewById<QMUIRelativeLayout>(Resource.Id.progress);

            position = View.FindViewById<QMUILinearLayout>(Resource.Id.position);

            positionbuttonPosition = View.FindViewById<Button>(Resource.Id.positionbuttonPosition);

            positionbuttonPosition.Click += FindMePosition;

            // Back goes to the overridden PopBackStack, which closes an open child panel before
            // leaving this fragment.
            ViewModel.BackClick = new MvvmCross.Commands.MvxCommand(Back_Click);

            tabsegment = View.FindViewById<QMUITabSegment>(Resource.Id.tabsegment);

            fragment = View.FindViewById<LinearLayout>(Resource.Id.fragment);

            // Must follow the tabsegment lookup, because initTab fills that view.
            initTab();

            scenice = View.FindViewById<TextView>(Resource.Id.scenice);

            scenice.Click += SceniceTitle_Click;

            // Map setup is skipped when no map instance was created.
            if (!AMapManager.AMap.IsNull())
            {

                // The normal map type is set, and the zoom buttons are hidden.
                this.AMapManager.AMap.MapType = AMap.MapTypeNormal;

                this.AMapManager.AMap.UiSettings.ZoomControlsEnabled = false;

                // Sends marker taps to OnMarkerClick.
                this.AMapManager.AMap.SetOnMarkerClickListener(this);

                SetMylocationStyle();
            }
            return View;
        }

        /// <summary>
        /// Turns on the location dot in a rotate-without-centring mode, so the camera is not pulled
        /// to the user. OnStop turns it off, so OnResume calls this again.
        /// </summary>
        private void SetMylocationStyle()
        {
            // 自定义系统定位小蓝点
            AMapManager.AMap.MyLocationEnabled = true;

            // The style wrapper is disposed once it has been handed to the map.
            using (var myLocationStyle = new MyLocationStyle())
            {

                myLocationStyle.InvokeMyLocationType(MyLocationStyle.LocationTypeLocationRotateNoCenter);
                this.AMapManager.AMap.MyLocationStyle = myLocationStyle;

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
            // Stops the location layer while the fragment is not visible; OnResume switches it
            // back on.
            AMapManager.AMap.MyLocationEnabled = false;
        }

        private void Back_Click()
        {
            PopBackStack();
        }

        /// <summary>
        /// Toggles the scenic detail panel. When the panel is open, the tap pops it and makes
        /// progress visible again. Otherwise it builds Scenice_Detail for the current area, closes
        /// any child, rebuilds the tabs, restores the locate button, hides progress, shows the
        /// panel and clears all markers.
        /// </summary>
        private void SceniceTitle_Click(object sender, EventArgs e)
        {
            if (isSceniceBool)
            {
                PopBackStackForChild();
                progress.Visibility = ViewStates.Visible;
                isSceniceBool = false;
                return;
            }

            var fragment = new Scenice_Detail
            {
                Arguments = new Bundle(),
            };

            fragment.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Scenice_Detail.Model>
            {
                ParameterValues = new Dictionary<string, string>
                {
                    { "sceniceId",ViewModel.SceniceId }
                }
            });

            PopBackStackForChild();

            // Reset is always followed by initTab in this class, so the three tabs are added back.
            this.tabsegment.Reset();

            setPositionButton();

            initTab();

            // Hiding progress puts OnMarkerClick into feature-detail mode while this panel is
            // open.
            this.progress.Visibility = ViewStates.Gone;

            StartFragmentForChilDown(Resource.Id.MapChildFragment, fragment);

            isSceniceBool = true;

            this.AMapManager.AMapMarkerForEach(t =>
            {
                t.Remove();
            });
        }

        /// <summary>
        /// Each click handler is removed before its view is disposed, and every field is then
        /// nulled. The location handler is also detached in case a FindMePosition request never
        /// received a usable fix.
        /// </summary>
        public override void Free()
        {
            scenice.DisposeEx(T =>
            {
                T.Click -= SceniceTitle_Click;
            });

            scenice = null;

            positionbuttonPosition.DisposeEx(T =>
            {
                T.Click -= FindMePosition;
            });

            positionbuttonPosition = null;

            progress.DisposeEx();

            progress = null;

            position.DisposeEx();
            position = null;

            tabsegment.DisposeEx();

            tabsegment = null;

            fragment.DisposeEx();

            fragment = null;

            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
        }

        /// <summary>
        /// Runs on every start, so coming back to the screen records a new footprint and reloads
        /// the map data.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();

            GetFootprint();

            GetLodingData();
        }

        /// <summary>
        /// 插入足迹点
        /// </summary>
        private void GetFootprint()
        {

            // Sends the city service's current coordinates and the area id to the track API. The
            // returned TipsTrack id is stored as the global FootprintId.
            Func<MyTokenResponseInfo, Task> func = async token =>
            {
                var web = MultiplePlatform.Tool.HttpApi.CreateClient<ClientForPhoneApiPublic>(token);

                // The service's coordinates are cast to decimal for the request model.
                var result = await web.CreateTipsTrackAsync(new InputCreateTipsTrackModel
                {
                    lat = (decimal)this.CallCityService().Lat,
                    lng = (decimal)this.CallCityService().Lng,
                    sceniceId = ViewModel.SceniceId
                });

                // Global data is updated on the UI thread; the null-conditional skips it if the
                // view is already gone.
                this.View?.Post(() =>
                {
                    var GlobalData = this.GetGlobalData().GlobalInfo;

                    // When no global info exists yet, one is created with an empty theme list;
                    // otherwise only FootprintId is replaced.
                    if (GlobalData.IsNull())
                    {
                        this.GetGlobalData().GlobalInfo = new GlobalDataInfo
                        {
                            FootprintId = result.Data.TipsTrack,
                            TravelThemeId = new List<string>()
                        };
                    }
                    else
                    {
                        this.GetGlobalData().GlobalInfo.FootprintId = result.Data.TipsTrack;
                    }
                });
            };

            // Errors from the request are passed to this handler, which shows them as a message
            // for this fragment.
            Action<Exception> action = error =>
            {
                ShowMsgEx.ShowMsgForException(error, this, true);
            };

            // The token service runs func with a token and passes any exception to action.
            this.CallTokenServiceForFunction(func, action);
        }

        /// <summary>
        /// Data that rides along with each Glide load, so Map_ResourceReady knows which point the
        /// loaded icon belongs to.
        /// </summary>
        private class DataInfo
        {
            public string Name { get; set; }

            public FeatureLatlngInfo FeatureLatlngInfo { get; set; }
        }

        /// <summary>
        /// 获取初始化数据
        /// </summary>
        private void GetLodingData()
        {
            // Loading dialog; HideDialog at the end of the request closes it.
            this.ShowDialog("加载中...", 1);

            // Requests the map index for this area at the user's city coordinates and keeps the
            // result in ViewModel.MapData.
            Func<MyTokenResponseInfo, Task> func = async token =>
            {
                var web = MultiplePlatform.Tool.HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);

                var result = await web.IndexAsync(new InputIndexModel
                {
                    SceniceId = ViewModel.SceniceId,

                    Lat = (decimal)this.CallCityService().Lat,

                    Lng = (decimal)this.CallCityService().Lng
                });

                this.View?.Post(() =>
                {
                    // MapData must be set before the tab handlers run, because they check
                    // MapData.PointArray for explore tasks.
                    ViewModel.MapData = result.Data;

                    PermissionsCall(ViewModel.MapData);
                });

                // Runs once the UI update has been posted, not after it has run.
                this.HideDialog();
            };

            Action<Exception> action = error =>
            {
                ShowMsgEx.ShowMsgForException(error, this, true);
            };

            this.CallTokenServiceForFunction(func, action);
        }

        /// <summary>
        /// Centres the camera at zoom 16. It uses the first entry of PointArray if there is one,
        /// and otherwise the area's own Lat/Lng. It returns early only when PointArray is null and
        /// Lat renders as an empty string. An empty but non-null PointArray goes straight to the
        /// Lat/Lng fallback.
        /// </summary>
        public void PermissionsCall(OutputIndexForSceniceMap sceniceData)
        {
            if (sceniceData.PointArray.IsNull())
            {
                if (sceniceData.Lat.ToString().IsNullOrEmpty())
                {
                    return;
                }
            }

            using (var bitmapdescriptor = BitmapDescriptorFactory.FromResource(Resource.Drawable.dwjnormal1))
            {
                // With PointArray holding two points, Count > 0 picks PointArray[0]; with a null
                // or empty list the area coordinates are used.
                double lat = sceniceData.PointArray?.Count > 0 ? (double)sceniceData.PointArray[0].Lat : (double)sceniceData.Lat;

                double lng = sceniceData.PointArray?.Count > 0 ? (double)sceniceData.PointArray[0].Lng : (double)sceniceData.Lng;

                this.PositionMarkers(lat, lng, 16f);
            }
        }

        /// <summary>
        /// Removing the handler before adding it keeps a single subscription, however many times
        /// the button is tapped. The handler detaches itself after the first usable fix.
        /// </summary>
        private void FindMePosition(object sender, EventArgs eventArgs)
        {
            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
            this.Context.CallAMapLocationForGlobalService().OnLocation += Scenice_OnLocation;
        }

        private void Scenice_OnLocation(object sender, LocationEventArgs e)
        {
            if (e.IsNull())
            {
                return;
            }

            // Fixes without an area code are ignored, and the handler stays subscribed to wait for
            // the next one.
            if(e.AdCode.IsNullOrEmpty())
            {
                return;
            }

            // Zoom 14 here is wider than the zoom 16 used for area and feature points.
            PositionMarkers(e.Latitude, e.Longitude, 14f);

            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;

        }


        /// <summary>
        /// 初始化Tab
        /// </summary>
        private void initTab()
        {
            // Builds the three tabs, each with a normal and a selected icon. The explore icons are
            // bounded to 18×18 dp, and the collection and guide icons to 15 dp wide by 18 dp tall.
            // Every drawable and tab wrapper is disposed when its using block ends.
            var dip15 = QMUIDisplayHelper.Dp2px(this.Context, 15);
            var dip18 = QMUIDisplayHelper.Dp2px(this.Context, 18);


            using (var Explorenormal = ContextCompat.GetDrawable(this.Context, Resource.Drawable.Explorenormal))
            {
                Explorenormal.SetBounds(0, 0, dip18, dip18);

                using (var Explorehighlight = ContextCompat.GetDrawable(this.Context, Resource.Drawable.Explorehighlight))
                {
                    Explorehighlight.SetBounds(0, 0, dip18, dip18);

                    using (var IMGcollectComplete125 = ContextCompat.GetDrawable(this.Context, Resource.Drawable.golden))
                    {
                        IMGcollectComplete125.SetBounds(0, 0, dip15, dip18);

                        using (var goldch = ContextCompat.GetDrawable(this.Context, Resource.Drawable.goldch))
                        {
                            goldch.SetBounds(0, 0, dip15, dip18);

                            using (var IMGguide125 = ContextCompat.GetDrawable(this.Context, Resource.Drawable.guide))
                            {
                                IMGguide125.SetBounds(0, 0, dip15, dip18);

                                using (var guideh = ContextCompat.GetDrawable(this.Context, Resource.Drawable.guideh))
                                {
                                    guideh.SetBounds(0, 0, dip15, dip18);

                                    // Tabs show selection through the selected icon and colour,
                                    // not an underline indicator.
                                    tabsegment.SetHasIndicator(false);

                                    using (var ExploreTab = new QMUITabSegment.Tab(Explorenormal, Explorehighlight, "探索任务", false, false))
                                    {
                                        using (var collectTab = new QMUITabSegment.Tab(IMGcollectComplete125, goldch, "风物收集", false, false))
                                        {
                                            using (var guidTab = new QMUITabSegment.Tab(IMGguide125, guideh, "导览模式", false, false))
                                            {
                                                tabsegment.SetDefaultSelectedColor(Resource.Color.mtrl_indicator_text_color);

                                                tabsegment.SetTabTextSize(QMUIDisplayHelper.Dp2px(this.Context, 15));

                                                tabsegment.AddTab(ExploreTab);

                                                tabsegment.AddTab(collectTab);

                                                tabsegment.AddTab(guidTab);

                                                // Tabs added by AddTab appear only after
                                                // NotifyDataChanged.
                                                tabsegment.NotifyDataChanged();

                                                // Registers this fragment for select, reselect and
                                                // unselect callbacks.
                                                tabsegment.AddOnTabSelectedListener(this);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        //移动地图
        private void PositionMarkers(double lat, double lng, float zoom)
        {
            // Only the target and zoom change; the current tilt and bearing are kept. For example,
            // lat 30.1, lng 120.2 and zoom 16 move there without rotating the view.
            var newData = new CameraPosition(new LatLng(lat, lng), zoom, this.AMapManager.AMap.CameraPosition.Tilt, this.AMapManager.AMap.CameraPosition.Bearing);

            // Animates the camera over 500 ms with no completion callback.
            this.AMapManager.AMap?.AnimateCamera(CameraUpdateFactory.NewCameraPosition(newData), 500, null);
        }

        public void OnDoubleTap(int index)
        {

        }

        //设置定位按钮
        private void setPositionButton()
        {
            // Makes progress and the locate holder visible and animates the holder back to zero
            // offset. This undoes the 500 slide of explore mode and the -300 lift of guide mode.
            progress.Visibility = ViewStates.Visible;

            position.Visibility = ViewStates.Visible;

            position.Animate().TranslationY(0f).SetDuration(500).Start();

            position.Animate().TranslationX(0f).SetDuration(500).Start();
        }


        /// <summary>
        /// Tapping the tab that is already selected restores the button and rebuilds the tabs. If
        /// PopBackStackForChild returns true, the open child is closed and nothing new opens.
        /// Otherwise the tab's child is opened as in OnTabSelected. Markers are cleared in both
        /// cases.
        /// </summary>
        public void OnTabReselected(int p0)
        {
            setPositionButton();

            tabsegment.Reset();

            initTab();

            if (!PopBackStackForChild())
            {
                switch (p0)
                {
                    case 0:
                        // An area with no task points shows a toast and returns here, so no
                        // explore child opens.
                        if (ViewModel.MapData.PointArray.IsNull() || ViewModel.MapData.PointArray.Count < 1)
                        {
                            ShowErrToast("当前景区没有探索任务!");
                            return;
                        }
                        var fragment = new ExploreTask
                        {
                            Arguments = new Bundle()
                        };

                        fragment.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<ExploreTask.Model>
                        {
                            ParameterValues = new Dictionary<string, string>
                            {
                                { "sceniceId" ,ViewModel.SceniceId}
                            }
                        });

                        StartFragmentForChild(Resource.Id.fragment, fragment);

                        position.Visibility = ViewStates.Gone;

                        // Explore mode slides the locate holder 500 to the right and hides it.
                        position.Animate().TranslationX(500f).SetDuration(500).Start();

                        break;

                    case 1:

                        var sceneryFragment = new Scenery
                        {
                            Arguments = new Bundle()
                        };

                        sceneryFragment.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Scenery.ScenertModel>
                        {
                            ParameterValues = new Dictionary<string, string>
                            {
                                { "sceniceId" ,ViewModel.SceniceId}
                            }
                        });

                        StartFragmentForChild(Resource.Id.fragment, sceneryFragment);

                        // The handler is removed before it is added, so it is attached only once.
                        sceneryFragment.GouItemClick -= Map_ChangeData;

                        sceneryFragment.GouItemClick += Map_ChangeData;

                        break;

                    case 2:
                        GetAtourData();
                        break;
                }

                this.AMapManager.AMapMarkerForEach(t =>
                {
                    t.Remove();
                });

                tabsegment.SetDefaultSelectedColor(Resource.Color.mtrl_indicator_text_color);
            }

            // Clears markers whether or not a child was popped above.
            this.AMapManager.AMapMarkerForEach(t =>
            {
                t.Remove();
            });

            // Redraws the rebuilt tabs.
            tabsegment.NotifyDataChanged();
        }

        /// <summary>
        /// Fetches the guide feature list for the area. An empty or null list shows a toast and
        /// opens nothing. Otherwise the list goes to an Atour child and progress is hidden, which
        /// switches marker taps to feature-detail mode. The locate holder is brought back and
        /// lifted by 300.
        /// </summary>
        private void GetAtourData()
        {
            Func<MyTokenResponseInfo, Task> func = async token =>
            {
                var web = MultiplePlatform.Tool.HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);

                var result = await web.PullFeatureAsync(ViewModel.SceniceId);

                this.View?.Post(() =>
                {
                    if (result.ListData.IsNull() || result.ListData.Count < 1)
                    {
                        ShowErrToast("当前景区没有导览");
                        return;
                    }

                    var fragment = new Atour();

                    fragment.GouItemClick -= Atour_GouItemClick;

                    fragment.GouItemClick += Atour_GouItemClick;

                    fragment.Arguments = new Bundle();

                    // The list is wrapped in InputAtourArguments so it can be stored as a Java
                    // serializable under "model".
                    fragment.Arguments.PutSerializable("model", new InputAtourArguments(result.ListData));

                    StartFragmentForChild(Resource.Id.fragment, fragment);

                    position.Visibility = ViewStates.Visible;

                    progress.Visibility = ViewStates.Gone;

                    position.Animate().TranslationX(0).SetDuration(500).Start();

                    position.Animate().TranslationY(-300f).SetDuration(500).Start();

                });
            };

            Action<Exception> action = error =>
            {
                ShowMsgEx.ShowMsgForException(error, this, true);
            };

            this.CallTokenServiceForFunction(func, action);
        }

        /// <summary>
        /// Called with a feature id from the Atour list. It clears existing markers and requests
        /// that feature's map points. It then starts one icon load per point; each finished load
        /// adds a marker in Map_ResourceReady.
        /// </summary>
        private void Atour_GouItemClick(object sender, string e)
        {
            ShowDialog("加载中...", 1);

            this.AMapManager.AMapMarkerForEach(t =>
            {
                t.Remove();
            });

            Func<MyTokenResponseInfo, Task> func = async token =>
            {
                var web = MultiplePlatform.Tool.HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);

                var result = await web.FeatureMapListAsync(new InputFeatureMapModel
                {
                    FeatureId = e,
                    SceniceId = ViewModel.SceniceId
                });

                this.View?.Post(() =>
                {
                    // With no points, no marker is added and the camera stays where it is.
                    if (result.Data.FeatureLatlngList.Count > 0)
                    {
                        foreach (var list in result.Data.FeatureLatlngList)
                        {
                            // The same icon URL is loaded once per point, and each load carries
                            // its own point in DataInfo; three points give three loads and three
                            // markers.
                            this.Context.LoadImage(result.Data.Icon, new GlideSimpleTarget<DataInfo>(new DataInfo
                            {
                                Name = result.Data.Name,

                                FeatureLatlngInfo = list
                            })).ResourceReady += Map_ResourceReady;
                        }

                        // The camera goes to the first point at zoom 16 while the icon loads are
                        // still running.
                        this.PositionMarkers((double)result.Data.FeatureLatlngList[0].Lat,
                            (double)result.Data.FeatureLatlngList[0].Lng,
                            16f);
                    }
                });

                this.HideDialog();
            };

            Action<Exception> action = error =>
            {
                ShowMsgEx.ShowMsgForException(error, this, true);
            };

            this.CallTokenServiceForFunction(func, action);

        }

        /// <summary>
        /// Turns a loaded icon into a marker. Results that are not a BitmapDrawable are ignored.
        /// The icon is placed in the overlay layout, and that view is rendered as the marker
        /// bitmap.
        /// </summary>
        private void Map_ResourceReady(GlideSimpleTarget<DataInfo> target, Java.Lang.Object resource, ITransition transition)
        {
            if (!(resource is BitmapDrawable drawable))
            {
                return;
            }

            var view = this.BindingInflate(Resource.Layout.atour_overlay_scenic, null);

            var atour_overlay_scenic_img = view.FindViewById<ImageView>(Resource.Id.atour_overlay_scenic_img);

            atour_overlay_scenic_img.SetImageDrawable(drawable);

            var marker = AMapManager.AMap?.AddMarker(
                new Com.Amap.Api.Maps.Model.MarkerOptions()
                .InvokePosition(new LatLng((double)target.Data.FeatureLatlngInfo.Lat, (double)target.Data.FeatureLatlngInfo.Lng))
                .InvokeTitle(target.Data.FeatureLatlngInfo.FeaMapId)
                .InfoWindowEnable(false)
                .InvokeIcon(BitmapDescriptorFactory.FromView(view)));

            if (!marker.IsNull())
            {
                // The tag carries the full point, which OnMarkerClick needs to open the detail
                // panel.
                marker.Object = new ViewTag<FeatureLatlngInfo>(target.Data.FeatureLatlngInfo);
            }
        }

        /// <summary>
        /// Fired by the Scenery child; it rebuilds the tabs and ignores the bool value.
        /// </summary>
        private void Map_ChangeData(object sender, bool e)
        {
            tabsegment.Reset();

            initTab();
        }

        /// <summary>
        /// Closes any child, clears the scenic flag and opens the child for the chosen tab. Explore
        /// and collection make progress visible, so marker taps open task dialogs. Guide mode loads
        /// asynchronously through GetAtourData. Markers are cleared at the end.
        /// </summary>
        public void OnTabSelected(int index)
        {
            PopBackStackForChild();

            isSceniceBool = false;

            if (index == 0)
            {
                if (ViewModel.MapData.PointArray.IsNull() || ViewModel.MapData.PointArray.Count < 1)
                {
                    ShowErrToast("当前景区没有探索任务!");
                    // Returning here also skips the marker removal at the end of the method.
                    return;
                }

                var fragment = new ExploreTask
                {
                    Arguments = new Bundle()
                };

                // The handler is removed before it is added, so a new ExploreTask instance has it
                // attached only once.
                fragment.GetPointClick -= GetPointMarkers;

                fragment.GetPointClick += GetPointMarkers;

                fragment.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<ExploreTask.Model>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        { "sceniceId" ,ViewModel.SceniceId}
                    }
                });

                StartFragmentForChild(Resource.Id.fragment, fragment);

                position.Visibility = ViewStates.Gone;

                progress.Visibility = ViewStates.Visible;

                position.Animate().TranslationX(500f).SetDuration(500).Start();
            }

            else if (index == 1)
            {
                var sceneryFragment = new Scenery
                {

                    Arguments = new Bundle()
                };

                sceneryFragment.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Scenery.ScenertModel>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        { "sceniceId" ,ViewModel.SceniceId}
                    }
                });

                StartFragmentForChild(Resource.Id.fragment, sceneryFragment);

                sceneryFragment.GouItemClick -= Map_ChangeData;

                sceneryFragment.GouItemClick += Map_ChangeData;

                // The collection tab brings the locate holder back from the explore-mode slide,
                // but leaves any vertical lift in place.
                position.Animate().TranslationX(0).SetDuration(500).Start();

                progress.Visibility = ViewStates.Visible;
            }

            else if (index == 2)
            {
                GetAtourData();
            }

            this.AMapManager.AMapMarkerForEach(t =>
            {
                t.Remove();
            });


        }

        private void GetPointMarkers(object sender, ExploreTask.ExporeModel e)
        {

        }

        public void OnTabUnselected(int index)
        {

        }

        /// <summary>
        /// Reports true while any child fragment is on the child back stack, and false otherwise.
        /// </summary>
        public bool OnDown(MotionEvent e)
        {
            if (this.ChildFragmentManager.BackStackEntryCount > 0)
            {
                return true;
            }

            return false;
        }

        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            return false;
        }

        public void OnLongPress(MotionEvent e) { }

        public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
        {
            return false;
        }

        public void OnShowPress(MotionEvent e) { }

        /// <summary>
        /// Back first tries to close a child panel. When one is closed, the tabs are rebuilt, the
        /// locate holder is shown, the detail reference is dropped and the markers are cleared.
        /// Only with nothing to close does the base method leave this fragment.
        /// </summary>
        protected override void PopBackStack()
        {
            if (PopBackStackForChild())
            {
                tabsegment.Reset();

                initTab();

                position.Visibility = ViewStates.Visible;

                // The holder's offset is reset only when the child back stack count reads exactly
                // one.
                if (this.ChildFragmentManager.BackStackEntryCount == 1)
                {
                    position.Animate().TranslationY(0f).SetDuration(500).Start();

                    position.Animate().TranslationX(0f).SetDuration(500).Start();
                }

                map_feature = null;

                this.AMapManager.AMapMarkerForEach(t =>
                {
                    t.Remove();
                });

                return;
            }

            base.PopBackStack();

        }

        /// <summary>
        /// Restores the child state when the view is created again while children are still on the
        /// back stack. Without the scenic panel, selecting tab 1 pops the stack and reopens
        /// Scenery. With the scenic panel, it is reopened through SceniceTitle_Click.
        /// </summary>
        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            if (this.ChildFragmentManager.BackStackEntryCount > 0 && !isSceniceBool)
            {
                tabsegment.SelectTab(1);
            }

            if (this.ChildFragmentManager.BackStackEntryCount > 0 && isSceniceBool)
            {
                // The flag is cleared first, because SceniceTitle_Click would close the panel if
                // it were still true.
                isSceniceBool = false;
                SceniceTitle_Click(null, null);
            }
        }

        public void OnMyLocationChange(Android.Locations.Location p0)
        {

        }

        /// <summary>
        /// Markers with empty titles, such as the route start marker, are ignored. With progress
        /// hidden, the tap replaces any open detail panel with one for the tapped feature. With
        /// progress visible, the marker is treated as a task and passed to OpenTaskType. Every
        /// branch returns false, so the map's default marker handling is not suppressed.
        /// </summary>
        public bool OnMarkerClick(Marker p0)
        {
            if (p0.Title.IsNullOrEmpty())
            {
                return false;
            }
            if (progress.Visibility == ViewStates.Gone)
            {
                if (!(map_feature is null))
                {
                    PopBackStackForChild();
                    map_feature = null;
                }

                // Only markers tagged by Map_ResourceReady open a detail panel; untagged markers
                // are ignored in this mode.
                if (p0.Object is ViewTag<FeatureLatlngInfo> featureLatlngInfo)
                {
                    map_feature = new Map_Feature_Details
                    {

                        Arguments = new Bundle()
                    };

                    // The detail panel reports a walking route result back through
                    // Map_feature_Click.
                    map_feature.Click += Map_feature_Click;

                    map_feature.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Map_Feature_Details.Model>
                    {
                        ParameterValues = new Dictionary<string, string>
                        {
                            {"feaMapId",featureLatlngInfo.Item.FeaMapId},
                            {"saId",featureLatlngInfo.Item.SaId}
                        }
                    });

                    map_feature.Arguments = new Bundle();
                    // The marker title, which Map_ResourceReady set to FeaMapId, is also passed as
                    // a plain string argument.
                    map_feature.Arguments.PutString("feaMapId", p0.Title); //给fragment传递数据

                    StartFragmentForChilDown(Resource.Id.MapChildFragment, map_feature);
                }
            }
            else
            {
                OpenTaskType(p0);
            }

            return false;
        }


        /// <summary>
        /// 导览详情步行回调接口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Map_feature_Click(object sender, WalkRouteResult e)
        {
            // A null result means no route came back, and a too-far toast is shown.
            if (e is null)
            {
                ShowErrToast("距离目标地过远，请离近点试试");
                return;
            }
            var path = e.Paths;
            // With no paths nothing is drawn and the detail panel stays open.
            if (path.Count <= 0)
            {
                return;
            }
            // Closes the detail panel and flattens every step of the first path into one point
            // list. For example, two steps with 3 and 4 points give a 7-point line.
            PopBackStackForChild();
            var walkPath = path[0];
            var walkSteps = walkPath.Steps;
            var m_walkPolyline = new List<LatLng>();
            foreach (var walkStep in walkSteps)
            {
                var listPoint = walkStep.Polyline;
                foreach (var point in listPoint)
                {
                    m_walkPolyline.Add(new LatLng(point.Latitude, point.Longitude));
                }
            }

            // Start marker at the query's origin; it has no title, so OnMarkerClick ignores it.
            AMapManager.AMap?.AddMarker(new Com.Amap.Api.Maps.Model.MarkerOptions()
                .InvokePosition(new LatLng(e.WalkQuery.FromAndTo.From.Latitude, e.WalkQuery.FromAndTo.From.Longitude))
                .InfoWindowEnable(false)
                );
            // Removes the previous route so that only one is ever drawn.
            polyline?.Remove();
            // Draws a solid geodesic line, 15 wide and blue, above the map's mask layer.
            polyline = AMapManager.AMap?.AddPolyline(
                new PolylineOptions()
                .SetDottedLine(false)
                .AboveMaskLayer(true)
                .Add(m_walkPolyline.ToArray())
                .InvokeWidth(15)
                .Geodesic(true)
                .InvokeColor(Color.ParseColor("#42a5f5"))
            );

        }

        /// <summary>
        /// The snippet is a comma-separated string. If its third field matches the not-started
        /// status text, a toast is shown and no dialog opens. Otherwise Task_dialog receives the
        /// whole snippet as taskType and the title as taskId.
        /// </summary>
        private void OpenTaskType(Marker p0)
        {
            // For a snippet like "a,b,c", Split gives three parts and index 2 is "c".
            if (p0.Snippet.Split(",")[2] == "任务未开启")
            {
                ShowErrToast("请先开启探索");
                return;
            }

            var taskDialog = new Task_dialog
            {
                Arguments = new Bundle()
            };

            taskDialog.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Task_dialog.Task_dialogModel>
            {
                ParameterValues = new Dictionary<string, string>
                {
                    { "taskType" ,p0.Snippet},
                    {"taskId" ,p0.Title}
                }
            });
            Activity.SupportFragmentManager.BeginTransaction().Remove(taskDialog).Commit();
            // The dialog is shown on the activity's fragment manager and tagged with its class's
            // simple name.
            taskDialog.Show(Activity.SupportFragmentManager, taskDialog.Class.SimpleName);
        }

        /// <summary>
        /// View model shared with the layout bindings. MapData changes raise notifications through
        /// SetProperty, and SceniceId is read from the navigation bundle.
        /// </summary>
        public class MapModel : MvvmCross.ViewModels.MvxViewModel
        {
            private MvvmCross.Commands.MvxCommand _BackClick;

            private OutputIndexForSceniceMap _MapData;

            public MvvmCross.Commands.MvxCommand BackClick
            {
                get => _BackClick;
                set => SetProperty(ref _BackClick, value);
            }

            public OutputIndexForSceniceMap MapData { get => _MapData; set => SetProperty(ref _MapData, value); }

            public string SceniceId { get; set; }

            protected override void InitFromBundle(MvvmCross.ViewModels.IMvxBundle parameters)
            {
                // SceniceId falls back to an empty value when the bundle has no "sceniceId" key.
                SceniceId = parameters.Data.ContainsKey("sceniceId") ? parameters.Data["sceniceId"] : "";
            }
        }

        /// <summary>
        /// Wraps the feature list in a Java object that implements ISerializable, so GetAtourData
        /// can store it in a Bundle.
        /// </summary>
        public class InputAtourArguments : Java.Lang.Object, Java.IO.ISerializable
        {
            public InputAtourArguments(List<FeatureInfo> model)
            {
                this.Model = model;
            }

            public List<FeatureInfo> Model { get; set; }
        }
    }
}
