/*
 * Drives a scenic-area map screen with two modes: an exploration mode that draws task markers and
 * opens task dialogs, and a guide (Atour) mode that draws feature points and shows a distance info
 * window. On start it needs the activity-recognition permission on Android 10 and later, waits for
 * one location fix, then loads the scenic data, fills the horizontal list of exploration types and
 * may take one step-sensor reading. Picking an exploration type, or starting one from the
 * task-list dialog, loads its task markers and an optional countdown. Tapping a marker opens the
 * dialog for that task's type, and its success callback refreshes both the data and the markers.
 * Network results are applied on the UI thread through View.Post or ListView.Post, and the nested
 * Model holds the state that the handlers share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Hardware;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide.Request;
using Bumptech.Glide.Request.Transition;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Java.IO;
using Java.Lang;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Core;
using MultiplePlatform;
using MultiplePlatform.Tool;
using NetCore;
using NetStd.Interface.Entity;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Services;
using tourism_android.Tool;
using tourism_android.Model;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded.TourismWeb;
using Color = Android.Graphics.Color;
using File = Java.IO.File;

using MultiplePlatform.Entity;
using MultiplePlatform.Services.AMap;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Bumptech.Glide.Request.Target;
using Android.Graphics;
using Android.Graphics.Drawables;

using AndroidX.RecyclerView.Widget;

namespace tourism_android.View
{
    /// <summary>
    /// Fragment bound to the nested Model. OnCreateView registers it as the map's marker-click
    /// handler, map-click handler and info-window adapter, so these callbacks branch on
    /// ViewModel.IsShowExploreOrAtour to tell exploration markers from guide markers.
    /// </summary>
    public class Explore_Map : FragmentBase<Explore_Map.Model>, AMap.IOnMarkerClick, AMap.IInfoWindowAdapter, AMap.IOnMapClick
    {
        /// <summary>
        /// View model holding the state shared by the fragment's handlers. The fragment assigns the
        /// commands in OnCreateView, and most properties raise change notifications through
        /// SetProperty so bound views refresh.
        /// </summary>
        public new class Model : MvvmCross.ViewModels.MvxViewModel
        {

            /// <summary>
            /// Starts true. While it is true, each scenic-data load recenters the camera on the
            /// scenic area. GetSceniceData sets it false only after it has shown the play
            /// introduction for an explore that has not started.
            /// </summary>
            bool _IsShowPlaying = true;

            /// <summary>
            /// 进入游戏弹窗
            /// </summary>
            public bool IsShowPlaying
            {
                get { return _IsShowPlaying; }
                set { SetProperty(ref _IsShowPlaying, value); }
            }

            MvxCommand _ExploreTask;

            public MvxCommand ExploreTask
            {
                get { return _ExploreTask; }
                set { SetProperty(ref _ExploreTask, value); }
            }


            MvxCommand _Collection;

            public MvxCommand Collection
            {
                get { return _Collection; }
                set { SetProperty(ref _Collection, value); }
            }


            MvxCommand _DetailPlayIntroduce;

            public MvxCommand DetailPlayIntroduce
            {
                get { return _DetailPlayIntroduce; }
                set { SetProperty(ref _DetailPlayIntroduce, value); }
            }

            /// <summary>
            /// True in exploration mode and false in guide mode. GetAtourData and ExploreTaskClick
            /// switch it, and OnMarkerClick branches on it.
            /// </summary>
            bool _IsShowExploreOrAtour = true;

            public bool IsShowExploreOrAtour
            {
                get { return _IsShowExploreOrAtour; }
                set
                {
                    SetProperty(ref _IsShowExploreOrAtour, value);
                }
            }

            /// <summary>
            /// Computed from IsShowExploreOrAtour and raises no notification of its own, so
            /// RefreshOfOnlyRead must follow every change of the mode flag before bindings see the
            /// new value.
            /// </summary>
            public bool IsShowAtour
            {
                get { return !IsShowExploreOrAtour; }
            }


            /// <summary>
            /// Filled by GetSceniceData. The command handlers return early while it is null, so the
            /// buttons do nothing before the first load.
            /// </summary>
            SceniceForExploreInfo _Data;

            /// <summary>
            /// 数据部分
            /// </summary>
            public SceniceForExploreInfo Data
            {
                get { return _Data; }
                set { SetProperty(ref _Data, value); }
            }

            public void RefreshOfOnlyRead()
            {
                RaisePropertyChanged(nameof(IsShowAtour));
            }


            /// <summary>
            /// 景区ID
            /// </summary>
            public string SceniceId { get; set; }

            /// <summary>
            /// Exploration whose markers are on the map; Explore_Map_Suc_Dialog reloads the markers
            /// for this id after a task succeeds.
            /// </summary>
            string _ExploreId;

            /// <summary>
            /// 探索ID
            /// </summary>
            public string ExploreId
            {
                get { return _ExploreId; }
                set { SetProperty(ref _ExploreId, value); }
            }

            MvxCommand _TaskStateClick;

            public MvxCommand TaskStateClick
            {
                get { return _TaskStateClick; }
                set { SetProperty(ref _TaskStateClick, value); }
            }

            MvxCommand _OpenAtour;

            public MvxCommand OpenAtour
            {
                get { return _OpenAtour; }
                set { SetProperty(ref _OpenAtour, value); }
            }

            /// <summary>
            /// Task list last drawn by PullTaskMarker. OnMarkerClick looks up a tapped marker here
            /// by TaskId, which is stored as the marker's title.
            /// </summary>
            List<MapTaskInfo> _TaskMarkerList;

            public List<MapTaskInfo> TaskMarkerList
            {
                get { return _TaskMarkerList; }
                set { SetProperty(ref _TaskMarkerList, value); }
            }

            /// <summary>
            /// Remaining countdown in seconds; Timer_Elapsed decrements it on each tick.
            /// </summary>
            int _TotalTime;

            public int TotalTime
            {
                get { return _TotalTime; }
                set { SetProperty(ref _TotalTime, value); }
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            public Model()
            {
            }

            /// <summary>
            /// The setter calls DisposeEx on the previous timer before storing the new value.
            /// Replacing the timer, or assigning null as ClearTimer and Timer_Elapsed do, therefore
            /// hands the old timer to DisposeEx.
            /// </summary>
            System.Timers.Timer timer;
            public System.Timers.Timer Timer
            {
                get => timer;
                set
                {
                    timer?.DisposeEx();
                    timer = value;
                }
            }

            bool _IsShowEndTime;

            public bool IsShowEndTime
            {
                get { return _IsShowEndTime; }
                set { SetProperty(ref _IsShowEndTime, value); }
            }

            /// <summary>
            /// Value shown by the countdown binding. It is set to zero when the timer is cleared or
            /// reaches its last second.
            /// </summary>
            TimeSpan _ShowCountDownTime;

            public TimeSpan ShowCountDownTime
            {
                get { return _ShowCountDownTime; }
                set { SetProperty(ref _ShowCountDownTime, value); }
            }


            /// <inheritdoc />
            /// <summary>
            /// 初始化传参
            /// </summary>
            /// <param name="parameters"></param>
            protected override void InitFromBundle(MvvmCross.ViewModels.IMvxBundle parameters)
            {
                // A missing sceniceId key gives an empty id. The same id seeds
                // InputSceniceMapData, and Explore_Map_OnLocation fills in its Lat and Lng before
                // the first request.
                SceniceId = parameters.Data.ContainsKey("sceniceId") ? parameters.Data["sceniceId"] : "";
                InputSceniceMapData = new SceniceForExplorationModel()
                {
                    SceniceId = SceniceId
                };
            }

            /// <summary>
            /// 获取探索地图信息的Model
            /// </summary>
            public SceniceForExplorationModel InputSceniceMapData { get; set; }

            FeatureMapDetailsInfo _AtourData;

            public FeatureMapDetailsInfo AtourData
            {
                get { return _AtourData; }
                set { SetProperty(ref _AtourData, value); }
            }


            /// <summary>
            /// Distance in metres from the latest location fix to AtourData.
            /// GetMyLocation_OnLocation writes it and AtourView formats it; it stays 0 until the
            /// first fix.
            /// </summary>
            public float Distance { get; set; }
            /// <summary>
            /// Guide marker whose details and info window are shown. Its title carries the feature
            /// map id that is sent to FeatureMapDetailsAsync.
            /// </summary>
            public Marker AtourMarker { get; set; }

            /// <summary>
            /// Reset to false whenever a guide marker is tapped. OnMapClick sets it on the first
            /// map tap and hides the window only on a later tap.
            /// </summary>
            bool _InfoWindowShown;

            public bool InfoWindowShown
            {
                get { return _InfoWindowShown; }
                set { SetProperty(ref _InfoWindowShown, value); }
            }

            MvxCommand _ClickMyPosition;


            public MvxCommand ClickMyPosition
            {
                get { return _ClickMyPosition; }
                set { SetProperty(ref _ClickMyPosition, value); }
            }

            /// <summary>
            /// 定位和当前位置标记点
            /// </summary>
            public bool IsShowMyPosition { get; set; }

            /// <summary>
            /// The single trigger-radius circle around the last tapped task marker; OnMarkerClick
            /// removes it before it draws the next one.
            /// </summary>
            public Circle MarkerCircle { get; set; }
        }


        private ImageView UserImage, User_explore_status;

        private RecyclerView ListView;

        /// <summary>
        /// Releases the views and the remembered selections, and detaches the step sensor and
        /// location handlers so the services no longer hold this fragment.
        /// </summary>
        public override void Free()
        {
            // Each view is disposed and then nulled, so a pending result that is posted through
            // ListView?.Post is dropped after Free.
            ListView.DisposeEx();
            ListView = null;

            UserImage.DisposeEx();
            UserImage = null;

            User_explore_status.DisposeEx();
            User_explore_status = null;

            TemporaryMarker.DisposeEx();
            TemporaryMarker = null;

            TemporaryBotton.DisposeEx();
            TemporaryBotton = null;

            TemporaryExplore_title_button.DisposeEx();
            TemporaryExplore_title_button = null;

            App.GetService<SensorService>().SensorChanged -= Explore_Map_SensorChanged;

            if (Context != null)
            {
                var locationService = Context.CallAMapLocationForGlobalService();
                locationService.OnLocation -= Explore_Map_OnLocation;
                locationService.OnLocation -= GetMyLocation_OnLocation;
            }
        }

        #region 最开始获取会加载第一次数据

        /// <summary>
        /// One-shot step reading: the handler unsubscribes itself first, then passes the event's
        /// first value, truncated to int, to StepsForSharedPreferences. GetSceniceData subscribes
        /// it only on a location-driven load for a scenic area.
        /// </summary>
        private void Explore_Map_SensorChanged(object sender, SensorChangedEventArgs e)
        {
            App.GetService<SensorService>().SensorChanged -= Explore_Map_SensorChanged;
            new StepsForSharedPreferences(Context, true, (int)e.Event.Values[0]);
        }
        /// <summary>
        /// Runs on every start of the fragment, so each return to the screen waits for a fresh
        /// location fix and reloads the data. From Android 10 (Q) a missing activity-recognition
        /// permission defers the load to OnRequestPermissionsResult, which matches request code
        /// 1003.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Q)
            {
                if (Activity.CheckSelfPermission(Android.Manifest.Permission.ActivityRecognition) != Permission.Granted)
                {
                    RequestPermissions(new string[] { Android.Manifest.Permission.ActivityRecognition }, 1003);
                    return;
                }
                PullData(true);
            }
            else
            {
                PullData(true);
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // An empty result array, as after a cancelled request, does nothing. Any denied entry
            // (-1, Permission.Denied) shows a toast and pops the fragment through a post on the
            // view. Only a fully granted result starts the location-driven load.
            if (requestCode == 1003 && grantResults.Length > 0)
            {
                if (grantResults.Where(T => (int)T == -1).Count() > 0)
                {
                    ShowErrToast("请同意所有授权后再使用");
                    View?.Post(() =>
                    {
                        PopBackStack();
                    });
                    return;
                }
                PullData(true);
            }
        }

        #endregion

        #region 生命周期
        /// <summary>
        /// Builds the view before any data arrives. The exploration-type list starts with an empty
        /// ItemsSource that GetSceniceData replaces, the map is created with the saved-state bundle
        /// p1, and the commands are assigned so the bound buttons call into this fragment.
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            SetStatusBarMode(false);
            var view = this.BindingInflate(Resource.Layout.fragment_explore_map, null);

            UserImage = view.FindViewById<ImageView>(Resource.Id.User_image);
            User_explore_status = view.FindViewById<ImageView>(Resource.Id.User_explore_status);

            ListView = view.FindViewById<RecyclerView>(Resource.Id.Explore_list);
            ListView.SetItemAnimator(new DefaultItemAnimator());
            ListView.HasFixedSize = true;
            ListView.NestedScrollingEnabled = true;
            ListView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Horizontal,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = true
            });
            ListView.SetAdapter(new MvxRecyclerAdapter<ExploreForStatus>(BindingContext.ConvertToAndroid()) { ItemTemplateId = Resource.Layout.item_explore_task_title, ItemsSource = new List<ExploreForStatus>() });
            // Every bound holder passes through Explore_Map_MvxViewHolderBound, which wires the
            // click of its type button.
            ListView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ExploreForStatus>>().MvxViewHolderBound += Explore_Map_MvxViewHolderBound;

            AMapManager.SetCreateInstance(view, Resource.Id.map, p1);

            // This fragment receives marker and map clicks and supplies the info window for every
            // marker on this map.
            AMapManager.AMap.SetOnMarkerClickListener(this);
            AMapManager.AMap.SetInfoWindowAdapter(this);
            AMapManager.AMap.SetOnMapClickListener(this);


            if (!AMapManager.AMap.IsNull())
            {
                AMapManager.AMap.MapType = AMap.MapTypeNormal;
                AMapManager.AMap.UiSettings.ZoomControlsEnabled = false;
            }

            ViewModel.ExploreTask = new MvxCommand(ExploreTaskClick);
            ViewModel.Collection = new MvxCommand(CollectionClick);
            ViewModel.DetailPlayIntroduce = new MvxCommand(DetailPlayIntroduce);
            ViewModel.TaskStateClick = new MvxCommand(TaskStateClick);
            ViewModel.OpenAtour = new MvxCommand(GetAtourData);
            ViewModel.ClickMyPosition = new MvxCommand(FindMePosition);
            // The my-location layer is configured here and again in OnResume, because OnStop turns
            // it off.
            SetMylocationStyle();
            return view;
        }

        #region 天地图
        /// <summary>
        /// 按钮点击定位我的位置
        /// </summary>
        private void FindMePosition()
        {
            // With IsShowMyPosition true, the next usable location fix centers the camera at zoom
            // 17 instead of computing a guide distance.
            ViewModel.IsShowMyPosition = true;
            ClickMyPosition();
        }
        /// <summary>
        /// 点击当前位置按钮
        /// 获取当前位置
        /// </summary>
        private void ClickMyPosition()
        {
            // Removing the handler before adding it keeps a single subscription from this
            // fragment, so repeated taps do not stack handlers. GetMyLocation_OnLocation
            // unsubscribes itself after one usable fix.
            Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
            Context.CallAMapLocationForGlobalService().OnLocation += GetMyLocation_OnLocation;
        }
        /// <summary>
        /// 设置我的位置坐标样式
        /// </summary>
        private void SetMylocationStyle()
        {
            AMapManager.AMap.MyLocationEnabled = true;
            using MyLocationStyle myLocation = new MyLocationStyle();
            // The transparent stroke and fill hide the accuracy circle. The rotate-no-center
            // location type keeps the camera from following each fix, so camera moves come only
            // from PositionMarkers and the bounds animations.
            myLocation.InvokeStrokeColor(Color.Argb(0, 0, 0, 0));
            myLocation.InvokeRadiusFillColor(Color.Argb(0, 0, 0, 0));
            myLocation.InvokeMyLocationType(MyLocationStyle.LocationTypeLocationRotateNoCenter);

            AMapManager.AMap.MyLocationStyle = myLocation;
        }

        public override void OnResume()
        {
            base.OnResume();
            SetMylocationStyle();
        }

        public override void OnStop()
        {
            base.OnStop();
            // The layer stays off while the fragment is stopped; OnResume turns it back on through
            // SetMylocationStyle.
            AMapManager.AMap.MyLocationEnabled = false;

        }
        #endregion
        #endregion

        #region 景区导览

        /// <summary>
        /// Switches to guide mode and loads the feature list. The early return makes a repeated tap
        /// in guide mode do nothing. The mode flag flips and the map clears before the request, so
        /// an empty or failed response leaves guide mode with an empty map.
        /// </summary>
        void GetAtourData()
        {
            if (!ViewModel.IsShowExploreOrAtour) return;

            ViewModel.IsShowExploreOrAtour = false;
            ViewModel.RefreshOfOnlyRead();

            AMapManager.AMap.Clear(true);


            this.CallTokenServiceForFunction(async token =>
            {
                var api = token.CreateClient<ClientForPhoneApiSceniceMap>();

                var response = await api.PullFeatureAsync(ViewModel.SceniceId);
                View?.Post(() =>
                {
                    if (response.ListData.IsNull() || response.ListData.Count < 1) { ShowErrToast("当前景区暂无导览"); return; }

                    // Any earlier child fragment is popped, then the Atour child is started in
                    // Atour_center_content with the feature list. Its item clicks arrive in
                    // Atour_GouItemClick.
                    PopBackStackForChild();
                    var atour = new Atour();
                    atour.GouItemClick -= Atour_GouItemClick;
                    atour.GouItemClick += Atour_GouItemClick;
                    atour.Arguments = new Android.OS.Bundle();
                    atour.Arguments.PutSerializable("model", new Map.InputAtourArguments(response.ListData));
                    StartFragmentForChild(Resource.Id.Atour_center_content, atour);

                });

            }, error => this.ShowMsgForException(error));

        }

        /// <summary>
        /// 最后选择的景点
        /// </summary>
        private QMUIRoundLinearLayout TemporaryBotton;

        /// <summary>
        /// Handles a feature picked in the Atour child: sender is the tapped row and e is the
        /// feature id. The previous row turns white, the new row is highlighted and remembered, and
        /// then the map is cleared and that feature's points are requested.
        /// </summary>
        private void Atour_GouItemClick(object sender, string e)
        {
            QMUIRoundLinearLayout CurrentView = (QMUIRoundLinearLayout)sender;
            //取之前选中景点
            QMUIRoundLinearLayout TemporaryButton = TemporaryBotton;
            if (TemporaryButton != null)
            {
                TemporaryButton.SetGradientDrawable(Android.Graphics.Color.ParseColor("#FFFFFF"), Android.Graphics.Color.ParseColor("#FFFFFF"));
            }
            //赋值当前选中的景点
            if (CurrentView != null)
            {
                CurrentView.SetGradientDrawable(Android.Graphics.Color.ParseColor("#FFD164"), Android.Graphics.Color.ParseColor("#FFD164"));
            }
            TemporaryBotton = CurrentView;

            ShowDialog("加载中...", 1);
            AMapManager.AMap.Clear(true);

            this.CallTokenServiceForFunction(async token =>
            {
                var api = token.CreateClient<ClientForPhoneApiSceniceMap>();

                var response = await api.FeatureMapListAsync(new InputFeatureMapModel() { FeatureId = e, SceniceId = ViewModel.SceniceId });
                View?.Post(() =>
                {
                    // Each point is added to the bounds builder and gets its own Glide load of the
                    // shared feature icon. The load carries a DataInfo, so Map_ResourceReady knows
                    // where to place that marker. Markers therefore appear as the loads finish,
                    // after the camera animation has started.
                    if (response.Data.FeatureLatlngList.Count > 0)
                    {
                        using LatLngBounds.Builder builder = new LatLngBounds.Builder();
                        foreach (var item in response.Data.FeatureLatlngList)
                        {
                            builder.Include(new LatLng((double)item.Lat, (double)item.Lng));
                            Context.LoadImage(response.Data.Icon, new GlideSimpleTarget<DataInfo>(new DataInfo()
                            {
                                Name = response.Data.Name,
                                FeatureLatlngInfo = item
                            })).ResourceReady += Map_ResourceReady;
                        }

                        // Fits all points with padding of 300 left, 300 right, 400 top and 300
                        // bottom, animated over 500 ms. An empty point list leaves the map cleared
                        // and the camera unmoved.
                        this.AMapManager.AMap?.AnimateCamera(CameraUpdateFactory.NewLatLngBoundsRect(builder.Build(), 300, 300, 400, 300), 500, null);
                    }

                });
                // HideDialog runs as soon as the post is queued, not after the posted work, so the
                // loading dialog closes when the response arrives.
                HideDialog();

            }, error =>
            {
                HideDialog();
                this.ShowMsgForException(error);
            });
        }

        /// <summary>
        /// Payload carried by each Glide target, so the ready callback has the feature name and its
        /// point.
        /// </summary>
        private class DataInfo
        {
            public string Name { get; set; }
            public FeatureLatlngInfo FeatureLatlngInfo { get; set; }
        }

        /// <summary>
        /// Adds one guide marker once its icon has loaded. Only BitmapDrawable results are used;
        /// any other result is dropped and that point gets no marker. The title is the point's
        /// FeaMapId, which GetInfoWindow requires to be non-null and which AtourDataInfo sends to
        /// fetch details.
        /// </summary>
        private void Map_ResourceReady(GlideSimpleTarget<DataInfo> target, Java.Lang.Object resource, ITransition transition)
        {
            if (!(resource is BitmapDrawable baseBitmap)) return;

            var View = this.BindingInflate(Resource.Layout.item_explore_map, null);

            var Image = View.FindViewById<ImageView>(Resource.Id.title_icon);
            Image.SetImageDrawable(baseBitmap);

            var addmarker = AMapManager.AMap?.AddMarker(new MarkerOptions()
                            .InvokeZIndex(2)
                            .InvokePosition(new LatLng((double)target.Data.FeatureLatlngInfo.Lat, (double)target.Data.FeatureLatlngInfo.Lng))
                            .InvokeTitle(target.Data.FeatureLatlngInfo.FeaMapId)
                            .InvokeIcon(BitmapDescriptorFactory.FromView(View)));

            if (!addmarker.IsNull())
            {
                addmarker.Object = new ViewTag<FeatureLatlngInfo>(target.Data.FeatureLatlngInfo);
            }

        }

        #endregion

        #region 数据逻辑层
        /// <summary>
        /// Opens the task-state dialog with the scenic id as a view-model parameter. It does
        /// nothing until the scenic data has loaded.
        /// </summary>
        private void TaskStateClick()
        {
            if (ViewModel.Data.IsNull()) return;

            Explore_Map_TaskState_dialog dialog = new Explore_Map_TaskState_dialog()
            { Arguments = new Android.OS.Bundle() };
            dialog.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Explore_Map_TaskState_dialog.Model>()
            { ParameterValues = new Dictionary<string, string>() { { "sceniceId", ViewModel.SceniceId } } });
            Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
            dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
        }

        /// <summary>
        /// 玩法介绍
        /// </summary>
        private void DetailPlayIntroduce()
        {
            // Passes the whole scenic data to the introduction dialog. GetSceniceData also calls
            // this once for an explore that has not started.
            if (ViewModel.Data.IsNull()) return;

            Explore_Map_Introduce_dialog dialog = new Explore_Map_Introduce_dialog() { Arguments = new Android.OS.Bundle() };
            dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<SceniceForExploreInfo>(ViewModel.Data));
            Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
            dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
        }

        private void Explore_Map_MvxViewHolderBound(MvxViewHolderBoundEventArgs<ExploreForStatus> obj)
        {
            // Runs for every bound holder, including recycled ones. The button is re-tagged with
            // the current item, and -= before += keeps a rebound holder from firing the click
            // handler twice.
            var ImageBotton = obj.Holder.ItemView.FindViewById<QMUIRoundButton>(Resource.Id.explore_title_button);
            ImageBotton.CreateViewTag(obj.DataContext);
            ImageBotton.Click -= Explore_title_button_Click;
            ImageBotton.Click += Explore_title_button_Click;
        }

        /// <summary>
        /// 最后选择的玩法类型
        /// </summary>
        private QMUIRoundButton TemporaryExplore_title_button;

        /// <summary>
        /// 切换标签
        /// </summary>
        private void Explore_title_button_Click(object sender, EventArgs e)
        {
            // Same highlight swap as Atour_GouItemClick, with an extra text color. The tag set in
            // Explore_Map_MvxViewHolderBound supplies the explore id. The countdown is cleared
            // first because PullTaskMarker starts a new timer only when the chosen exploration has
            // an end time.
            QMUIRoundButton CurrentView = (QMUIRoundButton)sender;
            //取之前选中按钮
            QMUIRoundButton TemporaryButton = TemporaryExplore_title_button;
            if (TemporaryButton != null)
            {
                TemporaryButton.SetGradientDrawable(Android.Graphics.Color.ParseColor("#FFFFFF"), Android.Graphics.Color.ParseColor("#FFFFFF"), Android.Graphics.Color.ParseColor("#434343"));
            }
            //赋值当前选中的按钮
            if (CurrentView != null)
            {
                CurrentView.SetGradientDrawable(Android.Graphics.Color.ParseColor("#FFD164"), Android.Graphics.Color.ParseColor("#FFD164"), Android.Graphics.Color.ParseColor("#434343"));
            }
            TemporaryExplore_title_button = CurrentView;

            var Item = sender.GetViewTag<ExploreForStatus>();
            ClearTimer();
            ViewModel.ExploreId = Item.Item.ExploreId;

            PullTaskMarker(Item.Item.ExploreId);
        }
        /// <summary>
        /// 查看景区收集物
        /// </summary>
        private void CollectionClick()
        {
            if (ViewModel.Data.IsNull()) return;
            // Needs loaded data with IsCollect set; the collection dialog receives only the scenic
            // id.
            if (!ViewModel.Data.IsCollect) { ShowErrToast("当前景区没有收集物"); return; }
            Explore_Map_Collection dialog = new Explore_Map_Collection() { Arguments = new Android.OS.Bundle() };
            dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<string>(ViewModel.SceniceId));
            Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
            dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
        }



        /// <summary>
        /// 单项探索任务
        /// </summary>
        private void ExploreTaskClick()
        {
            // Returns the screen to exploration mode. It flips the mode flag and refreshes
            // IsShowAtour, clears all markers, pops the Atour child and only then checks
            // IsExplore, so the toast path still leaves an empty map. PullTaskMarker also calls
            // this when an exploration is not active.
            if (ViewModel.Data.IsNull()) return;

            ViewModel.IsShowExploreOrAtour = true;
            ViewModel.RefreshOfOnlyRead();

            AMapManager.AMap.Clear(true);
            PopBackStackForChild();
            if (!ViewModel.Data.IsExplore)
            {
                ShowErrToast("当前景区没有探索");
                return;
            }
            //去掉选中探索任务类型
            QMUIRoundButton TemporaryButton = TemporaryExplore_title_button;
            if (TemporaryButton != null)
            {
                TemporaryButton.SetGradientDrawable(Android.Graphics.Color.ParseColor("#FFFFFF"), Android.Graphics.Color.ParseColor("#FFFFFF"), Android.Graphics.Color.ParseColor("#434343"));
            }


            // Task-list dialog for the scenic id; its ExploreBegin event reports the chosen
            // explore id to BeginExplore.
            Explore_Map_TaskList_Dialog dialog = new Explore_Map_TaskList_Dialog() { Arguments = new Android.OS.Bundle() };
            dialog.ExploreBegin -= BeginExplore;
            dialog.ExploreBegin += BeginExplore;
            dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<string>(ViewModel.SceniceId));
            Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
            dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);

        }

        /// <summary>
        /// Same flow as a type-button click: clear the countdown, remember the id, then load its
        /// markers.
        /// </summary>
        void BeginExplore(object sender, string e)
        {
            ClearTimer();
            ViewModel.ExploreId = e;
            PullTaskMarker(e);
        }
        #endregion
        #region 逻辑获取部分
        /// <summary>
        /// 移动到景区
        /// </summary>
        private void PositionMarkers(double lat, double lng, float zoom)
        {
            // Keeps the current tilt and bearing and animates to the new target and zoom over 500
            // ms. Callers pass the current zoom to pan without zooming.
            CameraPosition cameraPosition = new CameraPosition(new LatLng(lat, lng), zoom, AMapManager.AMap.CameraPosition.Tilt, AMapManager.AMap.CameraPosition.Bearing);
            AMapManager.AMap?.AnimateCamera(CameraUpdateFactory.NewCameraPosition(cameraPosition), 500, null);
        }
        /// <summary>
        /// 逻辑获取远程数据
        /// </summary>
        private void GetSceniceData()
        {
            // Requests the data with InputSceniceMapData, whose coordinates come from the last
            // stored location fix. The result is applied through ListView.Post.
            this.CallTokenServiceForFunction(async token =>
            {
                var api = token.CreateClient<ClientForPhoneApiSceniceMap>();
                var result = await api.GetScenicForExploreAsync(ViewModel.InputSceniceMapData);
                ListView?.Post(() =>
                {

                        ViewModel.Data = result.Data;
                        // Any TaskStatus other than the three strings compared below keeps the
                        // status icon that was set before.
                        UserImage.LoadImage(result.Data.UserHeadImage);
                        //载入探索切换
                        if (result.Data.TaskStatus == "未开始")
                        {
                            User_explore_status.SetImageResource(Resource.Drawable.explore_status_node);
                        }
                        else if (result.Data.TaskStatus == "已结束")
                        {
                            User_explore_status.SetImageResource(Resource.Drawable.explore_status_over);
                        }
                        else if (result.Data.TaskStatus == "任务中")
                        {
                            User_explore_status.SetImageResource(Resource.Drawable.explore_status_play);
                        }
                        // Refreshes every binding after Data has been replaced.
                        ViewModel.RaiseAllPropertiesChanged();
                        ListView?.GetAdapter<MvxRecyclerAdapter<ExploreForStatus>>(adapter =>
                        {
                            // The list is replaced with ExploreForStatusList on every load and
                            // announced as inserted from position 0 for its full count.
                            adapter.ItemsSource = ViewModel.Data.ExploreForStatusList;
                            adapter.NotifyItemRangeInserted(0, ViewModel.Data.ExploreForStatusList.Count);
                        });
                   // The camera goes to the scenic point at zoom 16 while IsShowPlaying is true.
                   // In scenic areas where the introduction is never shown, the flag stays true,
                   // so every reload recenters, including the one after a task succeeds.
                   if (ViewModel.IsShowPlaying)
                   {
                       PositionMarkers((double)result.Data.Lat, (double)result.Data.Lng, 16);
                   }

                    // Shows the introduction once per model instance, and only for an explore
                    // whose status is the not-started string.
                    if (result.Data.IsExplore && ViewModel.IsShowPlaying && result.Data.TaskStatus == "未开始")
                    {
                        DetailPlayIntroduce();
                        ViewModel.IsShowPlaying = false;
                    }

                    // IsTrue is false after PullData(false), so a refresh after a task does not
                    // subscribe the step sensor again. The sensor is subscribed only on
                    // location-driven loads of scenic areas.
                    if (IsTrue && result.Data.IsScenic)
                    {
                        App.GetService<SensorService>().SensorChanged -= Explore_Map_SensorChanged;
                        App.GetService<SensorService>().SensorChanged += Explore_Map_SensorChanged;
                    }
                });
            }, error => this.ShowMsgForException(error));
        }
        /// <summary>
        /// One-shot handler: it stores the fix as decimals in InputSceniceMapData, starts the load,
        /// then unsubscribes so later fixes do not reload.
        /// </summary>
        private void Explore_Map_OnLocation(object sender, LocationEventArgs e)
        {
            ViewModel.InputSceniceMapData.Lat = (decimal)e.Latitude;
            ViewModel.InputSceniceMapData.Lng = (decimal)e.Longitude;
            GetSceniceData();
            Context.CallAMapLocationForGlobalService().OnLocation -= Explore_Map_OnLocation;
        }
        /// <summary>
        /// 创建效果
        /// </summary>
        private void PullData(bool isTrue)
        {
            // IsTrue records which path started the load, for the sensor check in GetSceniceData.
            // With true, the load waits for a location fix through Explore_Map_OnLocation. With
            // false, it reloads at once with the coordinates stored from the previous fix.
            IsTrue = isTrue;
            if (!isTrue)
            {
                GetSceniceData();
            }
            else
            {
                Context.CallAMapLocationForGlobalService().OnLocation -= Explore_Map_OnLocation;
                Context.CallAMapLocationForGlobalService().OnLocation += Explore_Map_OnLocation;
            }
        }
        /// <summary>
        /// 拉取探索任务所有Marker
        /// </summary>
        /// <param name="Expid"></param>
        private void PullTaskMarker(string Expid)
        {
            this.CallTokenServiceForFunction(async token =>
            {
                var api = token.CreateClient<ClientForPhoneApiSceniceMap>();
                var response = await api.PullTaskAsync(Expid, ViewModel.SceniceId);

                View?.Post(() =>
                {
                    // An inactive exploration reopens the task list through ExploreTaskClick
                    // instead of drawing markers.
                    if (!response.Data.ExploreStatus)
                    {
                        ExploreTaskClick();
                        return;
                    }

                    // The countdown is shown only when IsEndTime is false. Its length is
                    // ExploreEndTime converted to a TimeSpan, in whole seconds. A repeating
                    // one-second timer drives Timer_Elapsed, and assigning Timer releases any
                    // previous timer through its setter.
                    ViewModel.IsShowEndTime = !response.Data.IsEndTime;

                    if (!response.Data.IsEndTime)
                    {
                        ViewModel.TotalTime = (int)NetCore.ConvertEx.ToTimeSpan(response.Data.ExploreEndTime).TotalSeconds;
                        ViewModel.Timer = new System.Timers.Timer(1000);
                        ViewModel.Timer.Elapsed += Timer_Elapsed;
                        ViewModel.Timer.AutoReset = true;
                        ViewModel.Timer.Enabled = true;
                    }

                    // With an empty MapTaskList nothing below runs, so the previous TaskMarkerList
                    // and its markers stay on the map.
                    if (response.Data.MapTaskList.Count > 0)
                    {
                        ViewModel.TaskMarkerList = response.Data.MapTaskList;

                        AMapManager.AMap.Clear(true);
                        using LatLngBounds.Builder builder = new LatLngBounds.Builder();
                        // isTrue tracks whether the first not-started task has been reached. Each
                        // finished task before it pans to the first list item; the first task with
                        // TaskState 0 pans to itself and ends the panning. For states [1, 1, 0,
                        // 0], items 0 and 1 pan to item 0, item 2 pans to itself and item 3 does
                        // not pan.
                        bool isTrue = true;
                        foreach (var item in ViewModel.TaskMarkerList)
                        {
                            // Bounds are collected only when Expid is null or empty. In that case
                            // all markers are fitted below, after the pans queued in the loop.
                            if (Expid.IsNullOrEmpty())
                            {
                                builder.Include(new LatLng((double)item.Lat, (double)item.Lng));
                            }
                            // TaskState 0 gets the not-started icon; any other state gets the
                            // finished icon.
                            int drawable = Resource.Drawable.node_not_start;
                            if (item.TaskState == 0)
                            {
                                if (isTrue)
                                {
                                    PositionMarkers((double)item.Lat, (double)item.Lng, AMapManager.AMap.CameraPosition.Zoom);
                                    isTrue = false;
                                }
                            }
                            else
                            {
                                drawable = Resource.Drawable.node_over;
                                if (isTrue)
                                {
                                    PositionMarkers((double)ViewModel.TaskMarkerList[0].Lat, (double)ViewModel.TaskMarkerList[0].Lng, AMapManager.AMap.CameraPosition.Zoom);
                                }

                            }
                            using BitmapDescriptor icon = BitmapDescriptorFactory.FromResource(drawable);
                            // The title stores TaskId for the lookup in OnMarkerClick, and the
                            // info window is disabled for task markers.
                            AMapManager.AMap?.AddMarker(new MarkerOptions().InvokeZIndex(2)
                                .InvokePosition(new LatLng((double)item.Lat, (double)item.Lng))
                                .InvokeTitle(item.TaskId)
                                .InvokeSnippet("")
                                .InfoWindowEnable(false)
                                .InvokeIcon(icon));
                        }
                        if (Expid.IsNullOrEmpty())
                        {
                            AMapManager.AMap?.AnimateCamera(CameraUpdateFactory.NewLatLngBoundsRect(builder.Build(), 300, 300, 400, 300), 500, null);
                        }
                    }
                });
            }, error => this.ShowMsgForException(error));
        }

        /// <summary>
        /// 清除倒计时
        /// </summary>
        private void ClearTimer()
        {
            // Zeroes the displayed countdown and assigns null to Timer, which hands the old timer
            // to DisposeEx through the setter.
            ViewModel.ShowCountDownTime = new TimeSpan(0, 0, 0);
            ViewModel.Timer = null;
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so these properties are set
        /// off the UI thread. Each tick decrements TotalTime and shows the new value. A tick that
        /// finds TotalTime at 1 shows zero and releases the timer. Starting from 3, the ticks show
        /// 2, then 1, then 0 and stop.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (ViewModel.TotalTime == 1)
            {
                ViewModel.ShowCountDownTime = new TimeSpan(0, 0, 0);
                ViewModel.Timer = null;
                return;
            }
            ViewModel.ShowCountDownTime = (--ViewModel.TotalTime).ToTimeSpan();
        }
        #endregion

        #region 探索Marker部分

        /// <summary>
        /// Adds a task marker whose icon is rendered from GetMyBitmap, with the TaskId as its
        /// title. Results that are not a BitmapDrawable are ignored.
        /// </summary>
        private void Explore_Map_ResourceReady(GlideSimpleTarget<MapTaskInfo> target, Java.Lang.Object resource, ITransition transition)
        {
            if (!(resource is BitmapDrawable baseBitmap)) return;

            AMapManager.AMap?.AddMarker(new MarkerOptions()
                .InvokePosition(new LatLng((double)target.Data.Lat, (double)target.Data.Lng))
                .InvokeTitle(target.Data.TaskId)
                .InvokeSnippet("")
                .InfoWindowEnable(false)
                .InvokeIcon(BitmapDescriptorFactory.FromView(GetMyBitmap(baseBitmap))));
        }

        /// <summary>
        /// Inflates the title-icon layout, resets the shadow container to wrap its content, and
        /// puts the drawable in title_icon. The caller renders the returned view into a marker
        /// icon.
        /// </summary>
        protected Android.Views.View GetMyBitmap(BitmapDrawable fileinfo)
        {
            var View = this.BindingInflate(Resource.Layout.include_title_icon, null);

            var Image = View.FindViewById<ImageView>(Resource.Id.title_icon);
            var layout = View.FindViewById<LinearLayout>(Resource.Id.icon_shahow);
            layout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            Image.SetImageDrawable(fileinfo);
            return View;
        }

        /// <summary>
        /// 临时Marker
        /// </summary>
        private Marker TemporaryMarker { get; set; }

        /// <summary>
        /// Returning true marks the click as handled. Returning false, when the task list is
        /// missing or has no match, leaves the click to the map's default handling. TemporaryMarker
        /// is set before the lookup, so Explore_Map_Suc_Dialog recolors the last tapped marker.
        /// </summary>
        public bool OnMarkerClick(Marker p0)
        {
            if (p0.Title.IsNull()) return true;
            TemporaryMarker = p0;
            if (ViewModel.IsShowExploreOrAtour)
            {
                if (ViewModel.TaskMarkerList.IsNull()) return false;

                // Task markers are matched by the TaskId stored as their title.
                var taskinfo = ViewModel.TaskMarkerList.FirstOrDefault(T => T.TaskId == p0.Title);
                if (taskinfo.IsNull()) return false;

                GetTaskDetail(taskinfo);


                // Keeps a single trigger circle. The old one is removed, and the new one uses the
                // task's RadiusForTrigger, a semi-transparent gray fill (alpha 140) and no stroke.
                if (!ViewModel.MarkerCircle.IsNull()) ViewModel.MarkerCircle.Remove();
                ViewModel.MarkerCircle = AMapManager.AMap?.AddCircle(new CircleOptions()
                                              .InvokeCenter(new LatLng((double)taskinfo.Lat, (double)taskinfo.Lng))
                                              .InvokeRadius(taskinfo.RadiusForTrigger)
                                              .InvokeFillColor(Android.Graphics.Color.Argb(140, 204, 204, 204))
                                              .InvokeStrokeWidth(0));
                PositionMarkers((double)taskinfo.Lat, (double)taskinfo.Lng, AMapManager.AMap.CameraPosition.Zoom);
            }
            else
            {
                // Guide mode: the marker is remembered and InfoWindowShown is reset, so OnMapClick
                // starts its two-tap cycle again, and then the details are loaded.
                ShowDialog("正在加载...", 1);
                ViewModel.AtourMarker = p0;
                ViewModel.InfoWindowShown = false;
                AtourDataInfo();
            }

            return true;
        }
        /// <summary>
        /// 景区导览任务信息
        /// </summary>
        private void AtourDataInfo()
        {
            // Fetches details for the guide marker's title, pans to the point and shows the info
            // window at once with the current Distance. It then asks for a location fix with
            // IsShowMyPosition false, so GetMyLocation_OnLocation recomputes the distance and
            // shows the window again. Until that fix arrives, the window shows the previous
            // distance, or 0m the first time.
            this.CallTokenServiceForFunction(async token =>
            {
                var api = token.CreateClient<ClientForPhoneApiSceniceMap>();
                var result = await api.FeatureMapDetailsAsync(ViewModel.AtourMarker.Title, ViewModel.SceniceId);

                View?.Post(() =>
                {
                    ViewModel.AtourData = result.Data;
                    if (AMapManager.AMap.IsNull()) return;
                    PositionMarkers((double)ViewModel.AtourData.Lat, (double)ViewModel.AtourData.Lng, AMapManager.AMap.CameraPosition.Zoom);
                    ViewModel.IsShowMyPosition = false;
                    ClickMyPosition();
                    ViewModel.AtourMarker.ShowInfoWindow();
                    HideDialog();
                });
            }, error =>
            {
                HideDialog();
                this.ShowMsgForException(error);
            });
        }
        /// <summary>
        /// 计算当前点到景点的距离以及横向
        /// </summary>
        private void GetMyLocation_OnLocation(object sender, LocationEventArgs e)
        {
            // Fixes with a non-zero error code, or a latitude or longitude of zero or below, are
            // skipped without unsubscribing, so the handler waits for the next fix.
            if (e.ErrorCode != 0) return;
            if (e.Latitude <= 0 || e.Longitude <= 0) return;

            if (!ViewModel.IsShowMyPosition)
            {
                LatLng latlng = new LatLng((double)ViewModel.AtourData.Lat, (double)ViewModel.AtourData.Lng);
                // Straight-line distance in metres from the fix to AtourData. Showing the window
                // again makes GetInfoWindow rebuild it with the new value.
                ViewModel.Distance = AMapUtils.CalculateLineDistance(new LatLng(e.Latitude, e.Longitude), latlng);
                ViewModel.AtourMarker.ShowInfoWindow();
            }
            else
            {
                // My-position mode centers the camera on the fix at zoom 17.
                PositionMarkers(e.Latitude, e.Longitude, 17);
            }
            // Unsubscribes after one usable fix; ClickMyPosition subscribes again when needed.
            Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
        }
        /// <summary>
        /// 取任务详情
        /// </summary>
        /// <param name="info"></param>
        private void GetTaskDetail(MapTaskInfo info)
        {
            // Loads completion details for the tapped task and opens the dialog for its type on
            // the UI thread.
            this.CallTokenServiceForFunction(async token =>
            {
                var api = token.CreateClient<ClientForPhoneApiSceniceMap>();
                var result = await api.GetTaskCompleteDetailsInfoAsync(info.TaskId);

                View?.Post(() =>
                {
                    ShowTaskDialog(result.Data);
                });


            }, error => this.ShowMsgForException(error));
        }
        /// <summary>
        /// 跳转不同类型的弹窗
        /// </summary>
        /// <param name="info"></param>
        private void ShowTaskDialog(TaskCompleteDetailsInfo info)
        {
            // TaskType selects the dialog: 1 opens an answer dialog, 3 Explore_Map_Task_Reading, 2
            // Explore_Map_Task_Photo and 4 Explore_Map_Collection_Dialog. Any other type opens
            // nothing.
            if (info.TaskType == 1)
            {
                if (info.TaskState)
                {
                    // For type 1 with TaskState true, the answer dialog opens without a SucClick
                    // subscription, so its success path never reaches Explore_Map_Suc_Dialog.
                    Explore_Map_Task_Answer dialog = new Explore_Map_Task_Answer() { Arguments = new Android.OS.Bundle() };
                    dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<TaskCompleteDetailsInfo>(info));
                    Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
                    dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
                }
                else
                {
                    // An answered task opens the completion dialog with the stored
                    // AnswerCompleteList and IsTaskOver false. An unanswered task opens the answer
                    // dialog. Both report success to Explore_Map_Suc_Dialog.
                    if (info.IsAnswer)
                    {
                        
                        AnswerCompleteForTaskId input = new AnswerCompleteForTaskId()
                        {
                            TaskCompleteDataInfo = new TaskCompleteInfo() { AnswerCompleteList = info.AnswerCompleteList,IsTaskOver = false },
                            TaskCompleteDetailsDataInfo = info
                        };
                        Explore_Map_Task_Answer_Complete dialog = new Explore_Map_Task_Answer_Complete() { Arguments = new Android.OS.Bundle() };
                        dialog.SucClick -= Explore_Map_Suc_Dialog;
                        dialog.SucClick += Explore_Map_Suc_Dialog;
                        dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<AnswerCompleteForTaskId>(input));
                        Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
                        dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
                    }
                    else
                    {
                        Explore_Map_Task_Answer dialog = new Explore_Map_Task_Answer() { Arguments = new Android.OS.Bundle() };
                        dialog.SucClick -= Explore_Map_Suc_Dialog;
                        dialog.SucClick += Explore_Map_Suc_Dialog;
                        dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<TaskCompleteDetailsInfo>(info));
                        Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
                        dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
                    }
                }
            }
            else if (info.TaskType == 3)
            {
                Explore_Map_Task_Reading dialog = new Explore_Map_Task_Reading() { Arguments = new Android.OS.Bundle() };
                dialog.SucClick -= Explore_Map_Suc_Dialog;
                dialog.SucClick += Explore_Map_Suc_Dialog;
                // Reading and photo dialogs also receive TaskState as a view-model parameter, as
                // the string from bool.ToString: "True" or "False".
                dialog.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Explore_Map_Task_Reading.Model>()
                { ParameterValues = new Dictionary<string, string>() { { "taskState", info.TaskState.ToString() } } });
                dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<TaskCompleteDetailsInfo>(info));
                Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
                dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);

            }
            else if (info.TaskType == 2)
            {
                Explore_Map_Task_Photo dialog = new Explore_Map_Task_Photo() { Arguments = new Android.OS.Bundle() };
                dialog.SucClick -= Explore_Map_Suc_Dialog;
                dialog.SucClick += Explore_Map_Suc_Dialog;

                dialog.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Explore_Map_Task_Photo.Model>()
                { ParameterValues = new Dictionary<string, string>() { { "taskState", info.TaskState.ToString() } } });
                dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<TaskCompleteDetailsInfo>(info));
                Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
                dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
            }
            else if (info.TaskType == 4)
            {
                Explore_Map_Collection_Dialog dialog = new Explore_Map_Collection_Dialog() { Arguments = new Android.OS.Bundle() };
                dialog.SucClick -= Explore_Map_Suc_Dialog;
                dialog.SucClick += Explore_Map_Suc_Dialog;
                dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<TaskCompleteDetailsInfo>(info));
                Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
                dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
            }
        }

        private void Explore_Map_Suc_Dialog(object sender, TaskCompleteInfo e)
        {
            // Handles a success reported by any task dialog; an empty TaskName means there is
            // nothing to apply. The last tapped marker gets the finished icon, and the scenic data
            // reloads without waiting for a location fix. Unless the whole exploration is over,
            // the markers for ExploreId are then redrawn from the server's states.
            if (e.TaskName.IsNullOrEmpty()) return;

            using var Icon = BitmapDescriptorFactory.FromResource(Resource.Drawable.node_over);
            TemporaryMarker?.SetIcon(Icon);
            PullData(false);
            if (!e.IsTaskOver)
            {
                PullTaskMarker(ViewModel.ExploreId);
            }
            // A collection reward shows its dialog first. Otherwise a finished exploration shows
            // the task-reward dialog, and a plain task success opens no dialog.
            if (e.IsGetCollection)
            {
                Explore_Map_ReceiveCollection_Dialog dialog = new Explore_Map_ReceiveCollection_Dialog() { Arguments = new Android.OS.Bundle() };
                dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<TaskCompleteInfo>(e));
                Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
                dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
            }
            else
            {
                if (e.IsTaskOver)
                {
                    Explore_Map_ReceiveTask_Dialog dialog = new Explore_Map_ReceiveTask_Dialog() { Arguments = new Android.OS.Bundle() };
                    dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<TaskCompleteInfo>(e));
                    Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
                    dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
                }
            }
        }
        #endregion

        #region 阅读景区窗口
        public Android.Views.View GetInfoContents(Marker p0)
        {
            // Returns null; the custom window comes entirely from GetInfoWindow.
            return null;
        }

        private Android.Views.View AtourView()
        {
            // Builds a fresh view on every call. Without AtourData it returns the bare layout.
            Android.Views.View view = LayoutInflater.From(Context).Inflate(Resource.Layout.Map_infowindow, null);

            if (ViewModel.AtourData.IsNull()) return view;

            var ImageView = view.FindViewById<Android.Widget.ImageView>(Resource.Id.Map_IW_Image);
            ImageView.LoadImage(ViewModel.AtourData.HeaderImage);
            var TitleView = view.FindViewById<TextView>(Resource.Id.Map_IW_Title);
            TitleView.Text = ViewModel.AtourData.Title;
            using var DistanceView = view.FindViewById<TextView>(Resource.Id.Map_IW_DistanceFrom);
            // Distances above 1000 m show in km rounded to one decimal; other distances show in
            // metres as they are. For example, 2345 gives "2.3km", 1000 gives "1000m" and 850.5
            // gives "850.5m".
            DistanceView.Text = $"距离{(ViewModel.Distance > 1000 ? System.Math.Round(ViewModel.Distance / 1000, 1).ToString() + "km" : ViewModel.Distance.ToString() + "m")}";
            var NavigationView = view.FindViewById<Android.Widget.ImageView>(Resource.Id.Map_IW_Navigation);
            NavigationView.Click -= NavigationClick;
            NavigationView.Click += NavigationClick;

            return view;
        }

        private void NavigationClick(object sender, EventArgs e)
        {
            // Passes the point's decimal coordinates, narrowed to float, and its title to
            // OpenAppForMap.
            Context.OpenAppForMap((float)ViewModel.AtourData.Lat, (float)ViewModel.AtourData.Lng, ViewModel.AtourData.Title);
        }

        public Android.Views.View GetInfoWindow(Marker p0)
        {
            // A marker without a title gets null, which leaves it to the map's default. Every
            // titled marker gets the guide view built from the current AtourData.
            if (p0.Title.IsNull()) return null;

            return AtourView();
        }
        /// <summary>
        /// 当地图点击是 InfoWindow 显示一次隐藏一次
        /// </summary>
        /// <param name="p0"></param>
        public void OnMapClick(LatLng p0)
        {
            //标记为null
            if (ViewModel.AtourMarker.IsNull()) return;

            //信息框是显示状态，不是第二次显示退出
            if (ViewModel.AtourMarker.IsInfoWindowShown && !ViewModel.InfoWindowShown) { ViewModel.InfoWindowShown = true; return; }

            //当它是显示状态，并且是显示信息框第二次显示
            if (ViewModel.AtourMarker.IsInfoWindowShown && ViewModel.InfoWindowShown) ViewModel.AtourMarker.HideInfoWindow();
        }

        #endregion

        /// <summary>
        /// Set by PullData. It is true when the latest load was started from a location fix, which
        /// GetSceniceData requires before it subscribes the step sensor.
        /// </summary>
        private bool IsTrue = true;
    }
}
