/*
 * Lets the user pick a location on an AMap map for a card, within reach of their current position,
 * and choose a trigger radius. OnCreateView sets up a nearby-POI search, creates the map and
 * subscribes to the app-wide location service. OnActivityCreated adds a center pin and camera
 * listener, then checks coarse-location permission before PermissionsCall turns on the location
 * dot. Location fixes record the device position, and only the first fix moves the camera. Each
 * time the camera stops within 200 m of the device, the target is stored in Release and a POI
 * search fills in its name, address and adcode. ButtonClick closes the fragment and hands Release
 * to ItemAdressSelect subscribers.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Services.Poisearch;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using MultiplePlatform.Services.AMap;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using NetCore.DataTypeOper;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// push * 发布卡片*选择地址
    /// </summary>
    public class Push_Card_Release_Adress : FragmentBase<Push_Card_Release_Adress.Model>, AMap.IOnCameraChange, TextView.IOnEditorActionListener, IDialogInterfaceOnClickListener
    {
        RecyclerView recyclerView = default;
        /// <summary>
        /// Created once per view with at most five results per page; OnCameraChangeFinish replaces
        /// its search bound each time the camera stops.
        /// </summary>
        PoiSearch poiSearch = default;

        /// <summary>
        /// 选择地址时触发
        /// </summary>
        public event EventHandler<ReleaseModel> ItemAdressSelect = default;

        /// <summary>
        /// Created lazily in PermissionsCall; its null check makes the map's location setup run
        /// only once.
        /// </summary>
        MyLocationStyle myLocationStyle;
        /// <summary>
        /// Pin that follows the camera center; OnActivityCreated disposes and replaces it.
        /// </summary>
        Marker marker;
        EditText editText;
        /// <summary>
        /// Holds the latest radius picker so OnClick can dismiss it.
        /// </summary>
        QMUIDialog Dialog;

        /// <summary>
        /// The location handler is removed first, so fixes from the shared service stop reaching
        /// this fragment once its fields are nulled below.
        /// </summary>
        public override void Free()
        {
            MultiplePlatform.ServicesEx.CallAMapLocationForGlobalService(Context).OnLocation -= Push_Card_Release_Adress_OnLocation;

            recyclerView.DisposeEx();
            recyclerView = null;

            myLocationStyle.DisposeEx();
            myLocationStyle = null;

            marker.DisposeEx();
            marker = null;

            editText.DisposeEx();
            editText = null;

            poiSearch.DisposeEx();
            poiSearch = null;
            Dialog.DisposeEx();
            Dialog = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            Android.Views.View view = this.BindingInflate(Resource.Layout.Push_Card_Release_Adress, null);

            // Keyword and type are empty, so only the bound set in OnCameraChangeFinish limits the
            // search.
            poiSearch = new PoiSearch(Context, new PoiSearch.Query("", "") { PageSize = 5, PageNum = 1, Extensions = "all" });
            poiSearch.PoiSearched += PoiSearch_PoiSearched;

            //地图对象创建
            AMapManager.SetCreateInstance(view, Resource.Id.child_map, p1);

            editText = view.FindViewById<EditText>(Resource.Id.clock_adress_search);

            editText.SetOnEditorActionListener(this);

            // Removing before adding keeps the handler registered once, even if the view is
            // created again while the service lives on.
            MultiplePlatform.ServicesEx.CallAMapLocationForGlobalService(Context).OnLocation -= Push_Card_Release_Adress_OnLocation;
            MultiplePlatform.ServicesEx.CallAMapLocationForGlobalService(Context).OnLocation += Push_Card_Release_Adress_OnLocation;

            ViewModel.BackClick = new MvxCommand(BackClick);
            ViewModel.ButtonClick = new MvxCommand(ButtonClick);
            // Release is rebuilt on every view creation, with a default radius of 20, which
            // matches the "20" entry in ScopeofData.
            ViewModel.Release = new ReleaseModel() { RadiusForTrigger = 20 };
            ViewModel.SelectScopeof = new MvxCommand(SelectScopeof);

            // IsLimit comes from the navigation bundle in InitFromBundle; the radius picker is
            // shown only when it is false.
            if (ViewModel.IsLimit == false)
                ViewModel.IsShowScopeof = true;

            return view;
        }

        private void SelectScopeof()
        {
            var item = new List<string>();
            // Labels are added in ScopeofData order, so the index OnClick receives points back to
            // the same entry.
            foreach (TypeConstant value in ViewModel.ScopeofData)
                item.Add(value.Value);
            var dialogBuilder = new QMUIDialog.CheckableDialogBuilder(Context);
            dialogBuilder.AddItems(item.ToArray(), this);

            Dialog = dialogBuilder.Create(Resource.Style.DialogTheme1);
            Dialog.Show();

        }


        /// <summary>
        /// 地址选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PoiSearch_PoiSearched(object sender, PoiSearch.PoiSearchedEventArgs e)
        {
            // Any other result code leaves Release unchanged.
            if (e.P1 == 1000)
            {
                string title = "";
                string Snippet = "";
                string adcode = "";
                if (e.P0.Pois is not null)
                {
                    // Starting at 100 means only POIs within 100 m can be chosen. The loop keeps
                    // the nearest, and because of <= a tie goes to the later one: for distances
                    // 80, 40, 40 the third POI wins.
                    double distance = 100.0;
                    foreach (var value in e.P0.Pois)
                    {
                        if (value.Distance <= distance)
                        {
                            distance = value.Distance;
                            title = value.Title;
                            Snippet = value.Snippet;
                            // Keeps the first four digits and appends "00", so "110105" becomes
                            // "110100".
                            adcode = value.AdCode.Substring(0, 4) + "00";
                        }
                    }
                }


                ViewModel.Release.LocationAdcode = adcode;
                // When no POI was chosen, the address falls back to the device's last reported
                // address; otherwise it is the device's city followed by the POI snippet.
                ViewModel.Release.LocationAddr = Snippet.IsNullOrEmpty(true) ? ViewModel.PositionPrefix : ViewModel.Position + Snippet;
                ViewModel.Release.LocationName = title.IsNullOrEmpty(true) ? ViewModel.PositionPoiName : title;
                // Raised for Release as a whole, because ReleaseModel's own properties do not
                // notify.
                ViewModel.RaisePropertyChanged(nameof(Model.Release));
            }
        }

        /// <summary>
        /// 定位回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Push_Card_Release_Adress_OnLocation(object sender, LocationEventArgs e)
        {
            // Fixes with an error code, or with latitude or longitude at or below zero, are
            // ignored.
            if (e.ErrorCode != 0)
            {
                return;
            }

            if (e.Latitude <= 0 || e.Longitude <= 0)
                return;

            // Only the first valid fix moves the camera and seeds Release. Later fixes only update
            // the reference position below, so the point the user chose is not overwritten.
            if (ViewModel.IsFirstLocation)
            {
                ViewModel.IsFirstLocation = false;
                AnimateCameraTo(e.Latitude, e.Longitude);

                ViewModel.Release.LocationLat = e.Latitude;
                ViewModel.Release.LocationLng = e.Longitude;
            }
            // These hold the latest device fix. Lat and Lng stay 0 until a fix arrives, which
            // ButtonClick and OnCameraChangeFinish treat as "no position yet".
            ViewModel.PositionPrefix = e.Address;
            ViewModel.PositionPoiName = e.PoiName;
            ViewModel.Position = e.City;
            ViewModel.Lng = e.Longitude;
            ViewModel.Lat = e.Latitude;
        }


        /// <summary>
        /// 点击按钮
        /// </summary>
        private void ButtonClick()
        {
            // Nothing is confirmed before the first device fix.
            if (ViewModel.Lat == 0 || ViewModel.Lng == 0)
            {
                return;
            }

            // The fragment is popped first, then subscribers receive the same Release instance
            // this view model holds.
            PopBackStack();
            ItemAdressSelect?.Invoke(this, ViewModel.Release);
        }

        /// <summary>
        /// Activity创建完成
        /// </summary>
        /// <param name="savedInstanceState"></param>
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            var map = AMapManager.AMap;
            // Without a created map, no pin or camera listener is added.
            if (map is not null)
            {
                //加个大头针
                marker.DisposeEx();
                marker = null;
                map.RemoveOnCameraChangeListener(this);
                map.AddOnCameraChangeListener(this);

                using var markerOption = new MarkerOptions();
                // The pin starts at 0,0 and jumps to the camera target on the first
                // OnCameraChange.
                using var latLng = new LatLng(0, 0);

                markerOption.InvokePosition(latLng);
                markerOption.InvokeSnippet("DefaultMarker");

                marker = map.AddMarker(markerOption);
            }

            // When permission is missing, PermissionsCall waits for OnRequestPermissionsResult.
            if (Activity.CheckSelfPermission(Android.Manifest.Permission.AccessCoarseLocation) != Android.Content.PM.Permission.Granted)
            {
                RequestPermissions(new string[] { Android.Manifest.Permission.AccessCoarseLocation }, 1000);
                return;
            }
            PermissionsCall();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // Runs whatever the request code or grant result.
            PermissionsCall();
        }
        private void PermissionsCall()
        {
            if (AMapManager.AMap is null)
            {
                return;
            }

            if (myLocationStyle is null)
            {
                myLocationStyle = new MyLocationStyle();
                // Both colors have zero alpha, so the accuracy circle is invisible.
                myLocationStyle.InvokeStrokeColor(Android.Graphics.Color.Argb(0, 0, 0, 0));//设置圆形的边框颜色
                myLocationStyle.InvokeRadiusFillColor(Android.Graphics.Color.Argb(0, 0, 0, 0));//设置圆形的填充颜色
                myLocationStyle.InvokeMyLocationType(MyLocationStyle.LocationTypeLocationRotateNoCenter);//连续定位、蓝点不会移动到地图中心点，地图依照设备方向旋转，定位点会跟随设备移动。（1秒1次定位）

                AMapManager.AMap.MyLocationStyle = myLocationStyle;//设置定位蓝点的Style
                AMapManager.AMap.UiSettings.ZoomControlsEnabled = false; //缩放按钮是否启用
                AMapManager.AMap.MyLocationEnabled = true;// 设置为true表示启动显示定位蓝点，false表示隐藏定位蓝点并不进行定位，默认是false。
            }
        }

        /// <summary>
        /// 坐标定位
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lng"></param>
        private void AnimateCameraTo(double lat, double lng)//纬度,经度
        {
            using var latLng = new LatLng(lat, lng);
            // Zoom level 18, with no tilt and no bearing.
            using var cameraPosition = new CameraPosition(latLng, 18, 0, 0);
            using var cameraUpdate = CameraUpdateFactory.NewCameraPosition(cameraPosition);
            AMapManager.AMap?.AnimateCamera(cameraUpdate);
        }

        public void OnCameraChange(/*移动过程监听*/CameraPosition p0)//视角改变中
        {
            // Keeps the pin at the screen center while the map is dragged.
            if (marker is not null)
                marker.Position = p0.Target;
        }

        public void OnCameraChangeFinish(/*相机位置发生改变后的回调接口*/CameraPosition p0)//视角改变完毕
        {
            // With no device fix there is nothing to measure the distance from, so the move is
            // ignored.
            if (ViewModel.Lat == 0 || ViewModel.Lng == 0)
            {
                return;
            }

            var distance = AMapUtils.CalculateLineDistance(new LatLng(ViewModel.Lat, ViewModel.Lng), p0.Target);
            // For example, a target 250 m from the device shows a toast, and Release keeps its
            // previous coordinates and name.
            if (distance > 200)
            {
                ShowErrToast("距离您当前位置过远！");
                return;
            }

            //保存位置信息
            ViewModel.Release.LocationLat = p0.Target.Latitude;
            ViewModel.Release.LocationLng = p0.Target.Longitude;

            if (poiSearch is not null)
            {
                using var latLonPoint = new Com.Amap.Api.Services.Core.LatLonPoint(p0.Target.Latitude, p0.Target.Longitude);
                // The 100 m search radius matches the 100 m cap in PoiSearch_PoiSearched. Results
                // arrive later through that handler.
                poiSearch.Bound = new PoiSearch.SearchBound(latLonPoint, 100);//设置周边搜索的地点，以及搜索范围
                poiSearch.SearchPOIAsyn();
            }
        }

        /// <summary>
        /// 返回键
        /// </summary>
        private void BackClick()
        {
            PopBackStack();
        }
        public bool OnEditorAction(TextView v, [GeneratedEnum] Android.Views.InputMethods.ImeAction actionId, Android.Views.KeyEvent e)
        {
            // Consumes the event only when it is an Enter key event. IME action buttons pass a
            // null event, so they yield false.
            return e?.KeyCode == Keycode.Enter;
        }

        /// <summary>
        /// 范围选择回调
        /// </summary>
        /// <param name="dialog"></param>
        /// <param name="which"></param>
        public void OnClick(IDialogInterface dialog, int which)
        {
            // which indexes ScopeofData, and a value that cannot be parsed becomes 0. For example,
            // which 3 gives "100" and a radius of 100.
            ViewModel.Release.RadiusForTrigger = ConvertEx.ToInt32(ViewModel.ScopeofData[which].Value, 0);
            ViewModel.RaisePropertyChanged(nameof(Model.Release));
            Dialog.Dismiss();
        }

        public class Model : MvxViewModel
        {

            public MvxCommand BackClick
            {
                get => _backClick;
                set => SetProperty(ref _backClick, value);
            }
            MvxCommand _backClick;
            public MvxCommand ButtonClick
            {
                get => _ButtonClick;
                set => SetProperty(ref _ButtonClick, value);
            }
            MvxCommand _ButtonClick;

            /// <summary>
            /// 范围选择
            /// </summary>
            public List<TypeConstant> ScopeofData
            {
                // A new list is built on every get, always in the same order, so indexes stay
                // stable between the picker and OnClick.
                get => new List<TypeConstant> { new TypeConstant(0, "10", "", ""),
                    new TypeConstant(1, "20", "", ""),
                    new TypeConstant(2,"50","",""),
                    new TypeConstant(3,"100","",""),
                    new TypeConstant(4,"200","","")};
            }

            public MvxCommand _SelectScopeof;

            public MvxCommand SelectScopeof
            {
                get => _SelectScopeof;
                set => SetProperty(ref _SelectScopeof, value);
            }

            public double Lng { get; set; }
            public double Lat { get; set; }
            public string PositionPrefix { get; set; }
            public string PositionPoiName { get; set; }
            public string Position { get; set; }

            public ReleaseModel Release
            {
                get => _data;
                set => SetProperty(ref _data, value);
            }
            ReleaseModel _data;

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // The flag is read from the "isLimit" entry of the navigation bundle.
                IsLimit = parameters.Data["isLimit"].ToBoolean();
            }

            public bool IsShowScopeof
            {
                get => _IsShowScopeof;
                set => SetProperty(ref _IsShowScopeof, value);
            }

            bool _IsShowScopeof;


            public bool IsLimit { get; set; }
            /// <summary>
            /// Cleared by the first valid location fix.
            /// </summary>
            public bool IsFirstLocation { get; set; } = true;
        }

        /// <summary>
        /// Result handed to ItemAdressSelect subscribers: the chosen coordinates, POI name,
        /// address, city-level adcode and trigger radius.
        /// </summary>
        public class ReleaseModel
        {
            public string LocationName { get; set; }
            public double LocationLat { get; set; }
            public double LocationLng { get; set; }
            public string LocationAddr { get; set; }
            public string LocationAdcode { get; set; }
            /// <summary>
            /// 签到范围
            /// </summary>
            public int RadiusForTrigger { get; set; }
        }
    }


}
