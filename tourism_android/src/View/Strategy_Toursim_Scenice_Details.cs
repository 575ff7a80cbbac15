/*
 * Shows a travel point's nearby places as a list and as map markers, using the PushCardId,
 * PointType and IsBoth values passed in the navigation bundle. OnCreateView sets up the map and
 * list and starts the fetch. The result is posted back through the RecyclerView to fill the list,
 * set DataCount and place markers. PermissionsCall adds one marker per entry and moves the camera
 * to the first. With no entries it falls back to the user's location through a one-shot
 * subscription to the global location service, which the PositionClick command also uses. Tapping
 * a scenic list entry opens a scenic detail fragment. The location layer is enabled on resume and
 * disabled on stop, and the location subscription is removed when the view is destroyed.
 */
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.CoordinatorLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Trace;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Widget;
using Com.Qmuiteam.Qmui.Widget.Popup;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using NetCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using AColor = Android.Graphics.Color;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Tips;
using AndroidX.RecyclerView.Widget;
using Android.Database;
using MultiplePlatform;
using MultiplePlatform.Services.AMap;
using TourismEmbedded.TourismWeb;
using MultiplePlatform.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// 策划详情管理类
    /// </summary>
    public class Strategy_Toursim_Scenice_Details : FragmentBase<Strategy_Toursim_Scenice_Details.Model>, Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable, AMap.IOnMarkerClick
    {
        /// <summary>
        /// 匹配对象
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// Id of the point whose details are shown; it is sent as TravelPointId in the nearby
            /// request.
            /// </summary>
            private string pushCardId;
            /// <summary>
            /// 激活详情页面的对象ID
            /// </summary>
            public string PushCardId
            {
                get { return pushCardId; }
                set { this.SetProperty(ref pushCardId, value); }
            }
            /// <summary>
            /// 是否 双端查
            /// </summary>
            public bool IsBoth { get; set; }

            private string _PointType;

            /// <summary>
            /// Kept as text and converted with ToInt32 when the request is built.
            /// </summary>
            public string PointType
            {
                get { return _PointType; }
                set { this.SetProperty(ref _PointType, value); }
            }


            private MvxCommand _PositionClick;

            public MvxCommand PositionClick
            {
                get { return _PositionClick; }
                set { this.SetProperty(ref _PositionClick, value); }
            }

            private MvxCommand _BackClick;

            public MvxCommand BackClick
            {
                get { return _BackClick; }
                set { this.SetProperty(ref _BackClick, value); }
            }

            /// <summary>
            /// Reads the keys by property name, so the caller must supply entries named PushCardId,
            /// PointType and IsBoth; the IsBoth text is converted with ToBoolean.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                PushCardId = parameters.Data[nameof(PushCardId)];
                PointType = parameters.Data[nameof(PointType)];
                IsBoth = parameters.Data[nameof(IsBoth)].ToBoolean();
            }

            /// <summary>
            /// Set to the number of entries returned, inside the posted UI callback.
            /// </summary>
            private int _DataCount;
            /// <summary>
            /// 数据条目
            /// </summary>
            public int DataCount
            {
                get { return _DataCount; }
                set { this.SetProperty(ref _DataCount, value); }
            }
        }

        /// <summary>
        /// 列表条目
        /// </summary>
        private RecyclerView recyclerView;

        /// <summary>
        /// Only the list is released here; map cleanup is left to AMapManager.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.Strategy_Tourism_Scenice_Details_Fragment, null);
            //地图初始化
            this.AMapManager.SetCreateInstance(view, Resource.Id.map, p1);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.RecyclerView);
            // Nested scrolling is off and the layout manager does not auto-measure, so the list's
            // height depends on the surrounding layout.
            recyclerView.HasFixedSize = true;
            recyclerView.NestedScrollingEnabled = false;
            recyclerView.SetLayoutManager(new LinearLayoutManager(this.Context)
            {
                Orientation = RecyclerView.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false
            });
            recyclerView.SetAdapter(new MvxRecyclerAdapter<TipsNearbyInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.tourism_nearby_item
            });
            // The bind handler is attached before GetLoadingData fills the adapter, so every row
            // is wired.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsNearbyInfo>>().MvxViewHolderBound += Nearby_OnAdapterBind;
            //设置最佳景区可定位查看
            this.AMapManager.AMap?.AddOnMarkerClickListener(this);
            //设置普通地图
            if (!this.AMapManager.AMap.IsNull())
            {
                // Normal map type with the zoom buttons hidden; the location style is applied only
                // when a map instance exists.
                this.AMapManager.AMap.MapType = AMap.MapTypeNormal;
                this.AMapManager.AMap.UiSettings.ZoomControlsEnabled = false;
                SetMylocationStyle();
            }
            //定位
            ViewModel.PositionClick = new MvxCommand(FindMePosition);
            //返回
            ViewModel.BackClick = new MvxCommand(BackClick);
            // The fetch starts from OnCreateView, so it runs again whenever the view is recreated.
            GetLoadingData();
            return view; 
        }

        private void BackClick()
        {
            this.PopBackStack();
        }

        public override void OnResume()
        {
            base.OnResume();
            // Turns the location layer back on after OnStop switched it off.
            SetMylocationStyle();
        }

        public override void OnStop()
        {
            base.OnStop();
            // Hides the location layer while the fragment is not visible.
            this.AMapManager.AMap.MyLocationEnabled = false;//关闭定位图层
        }

        public override void OnDestroyView()
        {
            // Drops a pending location subscription that FindMePosition may have left if no usable
            // fix arrived.
            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
            base.OnDestroyView();
        }

        /// <summary>
        /// 设置定位样式
        /// </summary>
        private void SetMylocationStyle()
        {
            //设置定位
            this.AMapManager.AMap.MyLocationEnabled = true;
            // Stroke and radius fill are fully transparent, so no accuracy circle is drawn around
            // the user's position.
            using var mylocation = new MyLocationStyle();
            mylocation.InvokeStrokeColor((int)AColor.Argb(0, 0, 0, 0));
            mylocation.InvokeRadiusFillColor((int)AColor.Argb(0, 0, 0, 0));
            mylocation.InvokeMyLocationType(5);
            this.AMapManager.AMap.MyLocationStyle = mylocation;
        }

        #region 加载附近信息
        private void GetLoadingData()
        {
            // The async lambda runs with a token; any failure goes to the error callback, which
            // shows the exception message.
            this.CallTokenServiceForFunction(async Token=> 
            {
                var client = Token.CreateClient<ClientForPhoneApiTips>();
                // Asks for the first page with a page size of 10 for this point and type.
                var result = await client.GetTipsNearbyInfoAsync(new TipsNearbyInfoModel()
                { 
                    TravelPointId = ViewModel.PushCardId ,
                    TravelPointType = ViewModel.PointType.ToInt32() ,
                    IsBoth = ViewModel.IsBoth ,
                    Page = new PageInfo()
                    { 
                        Index = 0,
                        Count = 0,
                        PageSize = 10
                    }
                });

                // Post moves the UI updates onto the view's thread; the null-conditional skips
                // them if Free has already cleared recyclerView.
                recyclerView?.Post(() =>
                {
                    ViewModel.DataCount = result.ListData.Count;
                    recyclerView?.GetAdapter<MvxRecyclerAdapter<TipsNearbyInfo>>(adapter => 
                    {
                        adapter.ItemsSource = result.ListData;
                        // Announces all rows as inserted from position 0, which treats the adapter
                        // as empty before this load.
                        adapter.NotifyItemRangeInserted(0, result.ListData.Count);
                    });
                    // Markers are placed only after the list has its data.
                    PermissionsCall(result.ListData);
                });
            }, error=> 
            {
                error.ShowMsgForException(this , true);
            });
        }
        #endregion


        #region 添加附近景区标记并自动定位到需要显示的地点
        /// <summary>
        /// 添加附近景区标记并自动定位到需要显示的地点
        /// </summary>
        public void PermissionsCall(List<TipsNearbyInfo> sceniceData)
        {
            //加载成功后  如果数据为空 则定位到用户本身
            if (sceniceData.Count < 1)
            {
                // An empty result centres the map on the user instead of on a marker.
                FindMePosition();
                return;
            }
            // Each marker is placed from the entry's Lat and Lng parsed as doubles and titled with
            // NearbyId. Every marker uses the not-checked-in style because state is passed as
            // false. The camera then moves to the first entry at zoom 14.
            foreach (var item in sceniceData)
            {
                this.AMapManager.AMap?.AddMarker(new MarkerOptions()
                    .InvokePosition(new LatLng(double.Parse(item.Lat), double.Parse(item.Lng)))
                    .InvokeTitle(item.NearbyId)
                    .InfoWindowEnable(false)
                    .InvokeIcon(BitmapDescriptorFactory.FromView(GetMyBitmap(false, item.NearbyName))));
                //景区添加map图层
            }
            //获取到数据根据传过来的值选择性定位到对应的点上
            PositionMarkers(double.Parse(sceniceData[0].Lat), double.Parse(sceniceData[0].Lng), 14);
        }

        #region 获取用户当前的经纬度

        /// <summary>
        /// 获取用户当前的经纬度
        /// </summary>
        private void FindMePosition()
        {
            // Removing before adding keeps a single subscription even when the locate command is
            // tapped repeatedly.
            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
            this.Context.CallAMapLocationForGlobalService().OnLocation += Scenice_OnLocation;
        }

        /// <summary>
        /// Skips null events and events without an AdCode; the first usable fix centres the map at
        /// zoom 14 and unsubscribes, so each request moves the camera once.
        /// </summary>
        private void Scenice_OnLocation(object sender, LocationEventArgs e)
        {
            if (e.IsNull())
            { return; }
            if (e.AdCode.IsNullOrEmpty(true))
            { return; }
            this.PositionMarkers(e.Latitude, e.Longitude, 14F);
            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
        }

        /// <summary>
        /// Keeps the current tilt and bearing, changes only the centre and zoom, and animates over
        /// 500 ms.
        /// </summary>
        private void PositionMarkers(double lat, double lng, float zoom)
        {
            var cameraPosition = new CameraPosition(new LatLng(lat, lng), zoom,
            this.AMapManager.AMap.CameraPosition.Tilt, this.AMapManager.AMap.CameraPosition.Bearing);

            this.AMapManager.AMap?.AnimateCamera(CameraUpdateFactory.NewCameraPosition(cameraPosition), 500, null);
        }
        #endregion

        /// <summary>
        /// Inflates the marker layout and styles it by check-in state: true gives the checked-in
        /// text, colours and icon, false the not-checked-in ones. The view is then turned into the
        /// marker icon.
        /// </summary>
        protected Android.Views.View GetMyBitmap(bool state, string scenicename)
        {
            string color;
            string strokecolor;
            string text;
            int resid;
            if (state == true)
            {
                color = "#ffffff";
                strokecolor = "#FF7E6CFF";
                text = "已打卡";
                resid = Resource.Drawable.go_to_map_check_in;
            }
            else
            {
                color = "#ffffff";
                strokecolor = "#ff0000";
                text = "未打卡";
                resid = Resource.Drawable.go_to_map_no_check_in;
            }
            var view = this.BindingInflate(Resource.Layout.Scenice_Page_Markers_Item, null);

            //设置颜色主题
            using var roundButton = view.FindViewById<QMUIRoundButton>(Resource.Id.bg);
            roundButton.Text = scenicename;
            roundButton.SetTextColor(AColor.ParseColor(strokecolor));
            // Casts the round button's background to GradientDrawable and gives it a 2-px stroke
            // in the state colour; the name text uses the same colour.
            GradientDrawable gradientDrawable = (GradientDrawable)roundButton.Background;
            gradientDrawable.SetStroke(2, AColor.ParseColor(strokecolor));
            //设置颜色主题
            using var statusButton = view.FindViewById<QMUIRoundButton>(Resource.Id.statues);
            statusButton.Text = text;
            statusButton.SetTextColor(AColor.ParseColor(color));
            statusButton.SetBackgroundColor(AColor.ParseColor(strokecolor));
            //设置图标
            var image = view.FindViewById<ImageView>(Resource.Id.scenic_state_icon);
            image.SetImageResource(resid);
            return view;
        }
        #endregion

        /// <summary>
        /// Loads the row image, wires the row click with its data tag, and rebuilds the star row
        /// for the bound entry.
        /// </summary>
        private void Nearby_OnAdapterBind(MvxViewHolderBoundEventArgs<TipsNearbyInfo> e)
        {
            var avatar = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.Nearby_Image);
            avatar.LoadImage(e.DataContext.NearbyImage);

            //点击
            var viewitem = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.nearby_item);
            // Removing before adding keeps one click handler per recycled row.
            viewitem.Click -= ItemClick;
            viewitem.Click += ItemClick;
            viewitem.CreateViewTag(e.DataContext);

            var floatview = e.Holder.ItemView.FindViewById<QMUIFloatLayout>(Resource.Id.linear_nearby_Struc);
            //重置
            floatview?.RemoveAllViews();
            // The star container is cleared first because holders are recycled; then one star is
            // added per NearbyStartNum, so 3 gives three stars and 0 gives none.
            for (int i = 0; i < e.DataContext.NearbyStartNum; i++)
            { StartStyleNum(floatview); }
        }

        private void ItemClick(object sender, EventArgs e)
        {
            var tag = sender.GetViewTag<TipsNearbyInfo>();
            // Only scenic entries open a detail page; taps on other types do nothing.
            if (tag.Item.TravelPointType != (int)TravelPointType.Scenic)
            { return; }

            var fragment = new Scenice_Page_Detailscs()
            {
                Arguments = new Bundle()
            };
            // The detail page receives the entry's NearbyId under the key sceniceId.
            fragment.CreateRequestParam<Scenice_Page_Detailscs>(new MvxViewModelRequest<Scenice_Page_Detailscs.Model>()
            {
                ParameterValues = new Dictionary<string, string>()
                {
                    { "sceniceId" ,tag.Item.NearbyId }
                }
            });
            this.StartFragment(fragment);
        }

        /// <summary>
        /// 创建星级图标
        /// </summary>
        /// <param name="floatview"></param>
        private void StartStyleNum(QMUIFloatLayout floatview)
        {
            // Each star is a 50×50 gold image added to the float layout.
            var item = new ImageView(Activity);
            item.SetImageResource(Resource.Drawable.star_filling_gold);
            item.LayoutParameters = new WindowManagerLayoutParams()
            {
                Width = 50,
                Height = 50,
            };
            floatview.AddView(item);
        }

        #region 事件触发

        /// <summary>
        /// Returns true for every marker, reporting the tap as handled so the map does nothing
        /// further with it.
        /// </summary>
        public bool OnMarkerClick(Marker p0)
        {
            return true;
        }

        #endregion
    }
}
