/*
 * Shows a map centered on the device location with a pull-to-refresh list of nearby clock points,
 * and lets the user sign in at a listed point or at the current position. Every path starts by
 * subscribing Scenice_OnLocation to the global location service, and after handling a usable fix
 * the handler unsubscribes itself. Two view-model flags decide what that fix does: FirstLoad only
 * recenters the camera, PositionShowDialog opens the sign-in dialog for the current spot, and with
 * neither set the query is rebuilt and the first page is loaded through PullData. Confirming a
 * dialog sends the sign-in through ReleaseClick, and every UI update after a network call is
 * posted back to the view.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.Fragment.App;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using tourism_android.Mvvm;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.ClockPoint;
using tourism_android.MvxAdapterEx;
using TourismEmbedded.TourismWeb;
using tourism_android.Tool;
using MultiplePlatform.Entity;
using MultiplePlatform.Services.AMap;
using Android.Content;
using Com.Amap.Api.Maps.Model;
using Android.Graphics;
using Com.Amap.Api.Maps;
using MultiplePlatform;
using MultiplePlatform.Tool;


namespace tourism_android.View {
    /// <summary>
    /// Registers itself as both the refresh and the load-more listener of the SmartRefreshLayout,
    /// so pull gestures arrive at OnRefresh and OnLoadMore below.
    /// </summary>
    public class Fast_Push_Card:FragmentBase<Fast_Push_Card.Model>,IOnRefreshListener,IOnLoadMoreListener {
        #region【设计器代码】


        private RecyclerView nearbyPoint;

        private SmartRefreshLayout smartRefreshLayout;



        #endregion

        #region "释放代码"
        /// <summary>
        /// Releases the list and refresh layout and detaches the location handler, so a fix that
        /// arrives later is no longer delivered to this fragment.
        /// </summary>
        public override void Free() {
            nearbyPoint.DisposeEx();
            nearbyPoint = null;

            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;

            // Removing with a new delegate instance still detaches the earlier subscription,
            // because C# delegates compare equal by target and method.
            this.Context.CallAMapLocationForGlobalService().OnLocation -= new EventHandler<LocationEventArgs>(Scenice_OnLocation);


        }
        #endregion

        #region "生命周期相关代码"
        /// <summary>
        /// The map is created from the inflated root with the saved state before its settings are
        /// touched, and the ViewModel with its commands is assigned before ClickMyPosition
        /// subscribes, since the location handler reads and writes it.
        /// </summary>
        protected override Android.Views.View OnCreateView (ViewGroup p0, Bundle savedInstanceState) {

            SetStatusBarMode(false);

            Android.Views.View root = this.BindingInflate(Resource.Layout.Fast_Push_Card, null);
            AMapManager.SetCreateInstance(root, Resource.Id.map, savedInstanceState);
            AMapManager.AMap.UiSettings.ZoomControlsEnabled = false;

            ViewModel = new Model() {
                BackClick = new MvxCommand(Back_Click),
                PushCardClick=new MvxCommand(PushCardClick),
                PositionClick = new MvxCommand(PositionClick)
            };
            nearbyPoint = root.FindViewById<RecyclerView>(Resource.Id.nearbyPoint);
            LinearLayoutManager manager = new LinearLayoutManager(Context) {
                Orientation=LinearLayoutManager.Vertical
            };
            manager.SmoothScrollbarEnabled = true;
            manager.AutoMeasureEnabled = true;
            nearbyPoint.HasFixedSize = true;
            nearbyPoint.NestedScrollingEnabled = false;
            nearbyPoint.SetLayoutManager(manager);//附近的监察点

            // The adapter starts without items; PullData sets its ItemsSource and notifies it once
            // data arrives.
            MvxRecyclerAdapter<SpeedClockInfo> nearbyPointAdapter = new MvxRecyclerAdapter<SpeedClockInfo>(BindingContext.ConvertToAndroid()) {
                ItemTemplateId = Resource.Layout.Fast_Push_Card_Item
            };
            nearbyPoint.SetAdapter(nearbyPointAdapter);
            // Each bound row gets its icon, label and click handler in NearbyPoint_OnAdapterBind.
            nearbyPoint.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SpeedClockInfo>>().MvxViewHolderBound += NearbyPoint_OnAdapterBind;


            smartRefreshLayout = root.FindViewById<SmartRefreshLayout>(Resource.Id.fastrefreshLayout);
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);

            //刚打开页面就获取本地定位刷新附近的点位
            ClickMyPosition();

            return root;
        }

        /// <summary>
        /// Setting FirstLoad makes the next fix only move the camera to the user, without
        /// rebuilding the query or reloading the list.
        /// </summary>
        private void PositionClick () {
            ViewModel.FirstLoad = true;
            ClickMyPosition();
        }

        /// <summary>
        /// Setting PositionShowDialog makes the next fix open the sign-in dialog for the current
        /// position instead of a listed point.
        /// </summary>
        private void PushCardClick () {
            ViewModel.PositionShowDialog = true;
            ClickMyPosition();
        }

        /// <summary>
        /// Point type 0 gets the attraction icon and a label showing whether it is signed in; any
        /// other type clears the image with resource id 0 and is labelled as a clock-in.
        /// </summary>
        private void NearbyPoint_OnAdapterBind (MvxViewHolderBoundEventArgs<SpeedClockInfo> e) {
            ImageView image = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.image);
            //设置点位的类型
            if (e.DataContext.PointType == 0) {
                image.SetImageResource(Resource.Drawable.tourist_attractions);
            } else {
                image.SetImageResource(0);
            }
            //设置名称
            Com.Qmuiteam.Qmui.Widget.Textview.QMUISpanTouchFixTextView customerCenter = e.Holder.ItemView.FindViewById<Com.Qmuiteam.Qmui.Widget.Textview.QMUISpanTouchFixTextView>(Resource.Id.customerCenter);
            {
                //设置签到状态
                if (e.DataContext.PointType == 0) {
                    //景点
                    if (e.DataContext.IsSingin) {
                        customerCenter.Text = "已签到";
                    } else {
                        customerCenter.Text = "签到";
                    }
                } else {
                    //弹出框
                    customerCenter.Text = "打卡";
                }
                //文本点击事件
                customerCenter.Click -= Push_Card_Click;
                // Removing the handler first matters because row views are reused; without it each
                // rebinding would add another handler and one tap would open several dialogs.
                customerCenter.Click += Push_Card_Click;
                // Attaches the current item to the label, which Push_Card_Click reads back with
                // GetViewTag, so a tap acts on the item the reused row now shows.
                customerCenter.CreateViewTag(e.DataContext);
            }
        }

        /// <summary>
        /// Taps on points already signed in are ignored; otherwise the tapped item becomes
        /// DialogData, which both the dialog and ReleaseClick read.
        /// </summary>
        private void Push_Card_Click (object sender,EventArgs e) {

            IViewTag<SpeedClockInfo> item = sender.GetViewTag<SpeedClockInfo>();

            //签到状态为已签到，阻止点击
            if (item.Item.IsSingin) {
                return;
            }
            ViewModel.DialogData = item.Item;
            OpenSingInDialog();

        }


        //打开签到弹出框
        private void OpenSingInDialog () {
            // A new dialog is built on every call, with ReleaseClick wired to its confirm event
            // and the point passed as a serializable argument keyed by the dialog's class name,
            // the same name used as its fragment tag.
            Fast_Push_Card_Dialog dlg = new Fast_Push_Card_Dialog();
            dlg.Sure_Click -= ReleaseClick;
            dlg.Sure_Click += ReleaseClick;
            dlg.Arguments = new Bundle();
            dlg.Arguments.PutSerializable(dlg.Class.SimpleName,new SerializableModel<SpeedClockInfo>(ViewModel.DialogData));
            this.Activity.SupportFragmentManager.BeginTransaction().Remove(dlg)
                   .Commit();
            dlg.Show(this.Activity.SupportFragmentManager,dlg.Class.SimpleName);
        }

        //签到成功
        private void OpenSuccessDialog (OutPutSpeedClockInfo Data) {
            // Follows the same pattern as OpenSingInDialog, carrying the server's sign-in result
            // into the success dialog.
            Fast_Push_Card_Success_Dialog dlg = new Fast_Push_Card_Success_Dialog();
            dlg.Sure_Click -= GotoUserHome;
            dlg.Sure_Click += GotoUserHome;
            dlg.Arguments = new Bundle();
            dlg.Arguments.PutSerializable(dlg.Class.SimpleName, new SerializableModel<OutPutSpeedClockInfo>(Data));
            this.Activity.SupportFragmentManager.BeginTransaction().Remove(dlg)
                   .Commit();
            dlg.Show(this.Activity.SupportFragmentManager, dlg.Class.SimpleName);
        }

        private void GotoUserHome (object sender, int e) {
            
        }

        //签到对话框确定事件
        private void ReleaseClick (object sender, int e) {
            // Sends the sign-in for DialogData with the dialog's integer as PointMood; the
            // coordinates come from InputData, the last query position, not from the point, and
            // Adcode is the city-level code from the last fix.
            this.CallTokenServiceForFunction<Fast_Push_Card>(async (token) => {
                ClientForPhoneApiClockPoint client = token.CreateClient<ClientForPhoneApiClockPoint>();
                InfoModel<OutPutSpeedClockInfo> result = await client.UpSpeedClockAsync(new OutPutSpeedClockModel() {
                    PointId = ViewModel.DialogData.PointId,
                    Adcode = ViewModel.Adcode,
                    LocationLat = ViewModel.InputData.LocationLat,
                    LocationLng = ViewModel.InputData.LocationLng,
                    PointAdress = ViewModel.DialogData.PointAdress,
                    PointMood = e,
                    PointName = ViewModel.DialogData.PointName,
                    PointType = ViewModel.DialogData.PointType
                });

                // The request completes off the UI thread, so dialogs and toasts are posted to the
                // view; if the view is already gone the result is dropped.
                this.View?.Post(() => {
                    // A result flagged IsPreferentia opens the success dialog with the returned
                    // data; any other result only shows a short toast.
                    if (result.Data.IsPreferentia) {
                        OpenSuccessDialog(result.Data);
                    } else {
                        Toast.MakeText(this.Context, "签到成功", ToastLength.Short)?.Show();
                    }
                });
            }, (Exception error) => {
                // Request failures are reported to the user through ShowMsgForException on this
                // fragment.
                error.ShowMsgForException(this, true);
            });
        }

        #endregion



        #region "业务代码"

        //单击我的位置按钮
        private void ClickMyPosition () {

            //先移除定位事件
            this.Context.CallAMapLocationForGlobalService().OnLocation -= new EventHandler<LocationEventArgs>(Scenice_OnLocation);

            //再添加定位事件
            this.Context.CallAMapLocationForGlobalService().OnLocation += new EventHandler<LocationEventArgs>(Scenice_OnLocation);
        }

        //定位事件
        private void Scenice_OnLocation (object sender,LocationEventArgs e) {

            // A null event or a fix without AdCode returns early and stays subscribed, so the next
            // fix is tried. When neither flag is set, the final branch replaces InputData with the
            // new coordinates at page 0 with size 10, recenters the camera, reloads the first page
            // and unsubscribes.
            if (e.IsNull()) {
                return;
            }

            //定位不成功
            if (e.AdCode.IsNullOrEmpty(true)) {
                return;
            }
            // Keeps the first four characters and appends 00, e.g. 110105 becomes 110100; AdCode
            // needs at least four characters or Substring throws.
            ViewModel.Adcode = e.AdCode.Substring(0, 4) + "00";

            //定位成功后移动摄像头当前定位位置
            if (ViewModel.FirstLoad) {
                // FirstLoad is cleared after the move so later refreshes fall through to the
                // reload branch.
                PositionMarkers(e.Latitude, e.Longitude,16f);

                this.Context.CallAMapLocationForGlobalService().OnLocation -= new EventHandler<LocationEventArgs>(Scenice_OnLocation);
                ViewModel.FirstLoad = false;
            } else if(ViewModel.PositionShowDialog){
                // The current spot is described as an ad-hoc point of type 1 with an empty id,
                // named from the fix's POI name and address.
                ViewModel.DialogData = new SpeedClockInfo {
                    PointId = "",
                    PointName = e.PoiName,
                    PointAdress = e.Address,
                    PointType = 1,
                    PointPreferentialType = 0,
                    PointPreferential = "",
                    IsSingin = false
                };
                // An existing InputData is left unchanged; one is created only when missing, since
                // ReleaseClick reads its coordinates.
                if (ViewModel.InputData.IsNull()) {
                    ViewModel.InputData = new InputSpeedClockModel() {
                        LocationLat = (decimal)e.Latitude,
                        LocationLng = (decimal)e.Longitude,
                        PageInfo = new NetCore.PageInfo() {
                            Index = 0,
                            Count = 0,
                            PageSize = 10
                        },
                    };
                }
                // The flag is cleared once the dialog opens, so the next refresh reloads the list
                // instead of reopening the dialog.
                OpenSingInDialog();
                ViewModel.PositionShowDialog = false;
                this.Context.CallAMapLocationForGlobalService().OnLocation -= new EventHandler<LocationEventArgs>(Scenice_OnLocation);
            } else {
                //点位获取条件
                ViewModel.InputData = new InputSpeedClockModel() {
                    LocationLat = (decimal)e.Latitude,
                    LocationLng = (decimal)e.Longitude,
                    PageInfo = new NetCore.PageInfo() {
                        Index = 0,
                        Count = 0,
                        PageSize = 10
                    },
                };

                //定位成功后移动摄像头当前定位位置
                PositionMarkers(e.Latitude, e.Longitude,16f);

                //获取附近的点位
                PullData(true);

                //移除定位监听
                this.Context.CallAMapLocationForGlobalService().OnLocation -= new EventHandler<LocationEventArgs>(Scenice_OnLocation);
            }


        }

        //定位位置
        private void PositionMarkers (double lat, double lng,float zoom) {
            // Only the target and zoom change; the current tilt and bearing are kept, and the move
            // animates over 500 ms.
            CameraPosition cameraPosition = new CameraPosition(new LatLng(lat,lng),zoom, AMapManager.AMap.CameraPosition.Tilt, AMapManager.AMap.CameraPosition.Bearing);
            AMapManager.AMap?.AnimateCamera(Com.Amap.Api.Maps.CameraUpdateFactory.NewCameraPosition(cameraPosition), 500, null);

        }

        /// <summary>
        /// The location dot is switched on whenever the page resumes, matching OnStop, which
        /// switches it off when the page is hidden.
        /// </summary>
        public override void OnResume () {
            base.OnResume();
            SetMylocationStyle();
        }

        //页面隐藏后则关闭定位小蓝点
        public override void OnStop () {
            base.OnStop();
            // 隐藏定位小蓝点
            AMapManager.AMap.MyLocationEnabled = false;

        }

        //设置我的定位
        private void SetMylocationStyle () {
            // 显示定位小蓝点
            AMapManager.AMap.MyLocationEnabled = true;
            // 设置定位小蓝点的Style
            using (var locationStyle = new MyLocationStyle()) {

                // 蓝色圆圈边框颜色
                locationStyle.InvokeStrokeColor(Color.Argb(0, 0, 0, 0));
                // 蓝色圆圈填充颜色
                locationStyle.InvokeRadiusFillColor(Color.Argb(0, 0, 0, 0));
                //连续定位，但是不会移动到地图中心点
                locationStyle.InvokeMyLocationType(MyLocationStyle.LocationTypeLocationRotateNoCenter);
                // 将Style设置给地图
                AMapManager.AMap.MyLocationStyle = locationStyle;
            }
        }

        //页面加载后定位我的位置
        protected override void OnViewCreated (Android.Views.View rootView) {
            //定位小蓝点
            base.OnViewCreated(rootView);
            // SetMylocationStyle makes the circle stroke and fill fully transparent, so only the
            // dot is drawn; it tracks continuously without recentering the map.
            SetMylocationStyle();
        }

        //重新加载数据
        private void PullData (bool reload) {

            // InputData exists only after a usable fix, so before that there is no query to page
            // through.
            if (ViewModel.InputData.IsNull()) {
                return;
            }
            if (reload) {
                ViewModel.InputData.PageInfo.Index = 0;
            } else {
                // Index is advanced before the request and rolled back on failure, so a failed
                // load is asked for again.
                ViewModel.InputData.PageInfo.Index++;
            }

            // A reload replaces the list and a load-more appends to it; both use the same query
            // object, with only the page index differing.
            this.CallTokenServiceForFunction<Fast_Push_Card>(async (token) => {
                ClientForPhoneApiClockPoint client = token.CreateClient<ClientForPhoneApiClockPoint>();
                InfoModelList<SpeedClockInfo> result = await client.SpeedClockAsync(ViewModel.InputData);

                // The result is applied on the UI thread; if the view is gone it is dropped.
                this.View?.Post(() => {
                    //刷新
                    if (reload) {
                        //赋值数据
                        ViewModel.Data = result.ListData;
                        //没有数据则显示打卡提示
                        if(ViewModel.Data.Count< 1) {
                            //空闲提示打卡
                            ViewModel.ShowFastPushCard = true;
                        } else{
                            // ShowFastPushCard is true only when the reloaded page is empty,
                            // prompting the user to clock in at their own position.
                            ViewModel.ShowFastPushCard = false;
                        }

                        // Ends the pull-to-refresh spinner, started by OnRefresh, as successful.
                        smartRefreshLayout?.FinishRefresh(true);

                        // ViewModel.Data and the adapter are both given result.ListData, and the
                        // adapter is told to rebind every row.
                        nearbyPoint?.GetAdapter<MvxRecyclerAdapter<SpeedClockInfo>>((adapter) => {
                            adapter.ItemsSource = result.ListData;
                            adapter.NotifyDataSetChanged();
                        });
                    }
                    //增加
                    else {
                        //赋值数据
                        smartRefreshLayout?.FinishLoadMore(true);
                        // Appending requires the adapter's source to be a List; for any other type
                        // the cast yields null and the page is dropped.
                        List<SpeedClockInfo> dataList = nearbyPoint.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SpeedClockInfo>>().ItemsSource as List<SpeedClockInfo>;
                        if (dataList.IsNull()) {
                            return;
                        }
                        // Example: with 10 rows and 10 new items, rows 10 to 19 are reported as
                        // inserted, so only those rows are bound.
                        int start = dataList.Count;
                        dataList.AddRange(result.ListData);
                        nearbyPoint.GetAdapter().NotifyItemRangeInserted(start, result.ListData.Count);
                    }
                });
            }, (Exception error) => {
                if (!reload) {
                    // Example: at index 2 a load-more asks for 3; on failure this sets it back to
                    // 2.
                    ViewModel.InputData.PageInfo.Index--;
                }
                // Ends the matching spinner as failed, so the user can pull again.
                this.View?.Post(() => {
                    if (reload) {
                        smartRefreshLayout?.FinishRefresh(false);
                    } else {
                        smartRefreshLayout?.FinishLoadMore(false);
                    }
                });
                error.ShowMsgForException(this, true);
            });
        }

        private void Back_Click () {
            PopBackStack();
        }

        //上拉加载更多
        public void OnLoadMore (IRefreshLayout p0) {
            // Each pull-up asks for the next page with the current query.
            PullData(false);
        }

        //下拉刷新
        public void OnRefresh (IRefreshLayout p0) {
            // A refresh first waits for a new fix; when neither flag is set, the reload started
            // from Scenice_OnLocation ends this refresh through FinishRefresh.
            ClickMyPosition();
        }
        #endregion

        public Fast_Push_Card():base() {

        }

        /// <summary>
        /// Bindable state for the layout: properties set through SetProperty raise change
        /// notifications, while Adcode, PositionShowDialog and FirstLoad are plain auto-properties
        /// that raise none.
        /// </summary>
        public class Model:MvxViewModel {

            /// <summary>
            /// 景点数据源
            /// </summary>
            private List<SpeedClockInfo> _Data;
            public List<SpeedClockInfo> Data {
                get {
                    return _Data;
                }
                set {
                    SetProperty(ref _Data,value);
                }
            }


            private MvxCommand _PushCardClick;
            public MvxCommand PushCardClick {
                get {
                    return _PushCardClick;
                }
                set {
                    SetProperty(ref _PushCardClick,value);
                }
            }

            private MvxCommand _BackClick;
            public MvxCommand BackClick {
                get {
                    return _BackClick;
                }
                set {
                    SetProperty(ref _BackClick,value);
                }
            }

            private MvxCommand _PositionClick;
            public MvxCommand PositionClick {
                get {
                    return _PositionClick;
                }
                set {
                    SetProperty(ref _PositionClick,value);
                }
            }

            /// <summary>
            /// 行政编码
            /// </summary>
            public string Adcode { set; get; }

            /// <summary>
            /// 弹出对话框参数
            /// </summary>
            private SpeedClockInfo _DialogData;

            public SpeedClockInfo DialogData {
                get {
                    return _DialogData;
                }
                set {
                    SetProperty(ref _DialogData,value);
                }
            }

            /// <summary>
            /// 定位后点击当前位置则弹出签到对话框
            /// </summary>
            public bool PositionShowDialog { set; get; }

            /// <summary>
            /// 点击我的位置，定位后移动到当前位置
            /// </summary>
            public bool FirstLoad { set; get; }

            /// <summary>
            /// 附近点位的查询条件
            /// </summary>
            private InputSpeedClockModel _InputData;

            /// <summary>
            /// Holds the query position and paging; PullData changes PageInfo.Index in place, which
            /// raises no notification.
            /// </summary>
            public InputSpeedClockModel InputData {
                get {
                    return _InputData;
                }
                set {
                    SetProperty(ref _InputData,value);
                }
            }


            private bool _ShowFastPushCard;

            /// <summary>
            /// 附近没有点位时显示打卡提示
            /// </summary>
            public bool ShowFastPushCard {
                get {
                    return _ShowFastPushCard;
                }
                set {
                    SetProperty(ref _ShowFastPushCard,value);
                }
            }
        }
    }
}
