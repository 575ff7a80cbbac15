/*
 * Shows a map centred on the user's location, with a button that opens Push_Card_Release with the
 * current position once the location, city and phone-binding checks pass. The view model is
 * created once and survives view recreation. OnStart loads clock-point map data into it. OnResume
 * styles the map and subscribes Scenice_OnLocation to the global location service. That handler
 * fills Lat, Lng, AdCode, Addr and Name from the first fix that has an ad code, moves the camera
 * and unsubscribes, so later fixes arrive only after FindMePosition runs again.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using System;
using TourismEmbedded.TourismWeb;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.ClockPoint;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Xamarin.Essentials;

namespace tourism_android.View
{
    public class Push_Card_Wait_Page : FragmentBase<Push_Card_Wait_Page.Model>
    {
        public class Model : MvxViewModel
        {
            private MvxCommand _ClickMyPosition;

            public MvxCommand ClickMyPosition
            {
                get { return _ClickMyPosition; }
                set { this.SetProperty(ref _ClickMyPosition, value); }
            }
                       
            private MvxCommand _ReleaseClick;

            public MvxCommand ReleaseClick
            {
                get { return _ReleaseClick; }
                set { this.SetProperty(ref _ReleaseClick, value); }
            }

            private MvxCommand _BackClick;

            public MvxCommand BackClick
            {
                get { return _BackClick; }
                set { this.SetProperty(ref _BackClick, value); }
            }

            private ClockPointMap _Data;

            public ClockPointMap Data
            {
                get { return _Data; }
                set { this.SetProperty(ref _Data, value); }
            }

            private string _buttonText;

            public string ButtonText
            {
                get { return _buttonText; }
                set { this.SetProperty(ref _buttonText, value); }
            }

            /// <summary>
            /// Filled by Scenice_OnLocation and forwarded to Push_Card_Release by ReleaseClick;
            /// AdCode stays null until a fix with an ad code arrives.
            /// </summary>
            public double Lng { get; set; }
            public double Lat { get; set; }
            public string AdCode { get; set; }
            public string Addr { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Removes the location handler so the global service stops calling into this fragment once
        /// it is freed.
        /// </summary>
        public override void Free()
        {
            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            Android.Views.View view = this.BindingInflate(Resource.Layout.view_push_card_map, null);

            // The map is created inside the inflated layout; if no instance results, styling is
            // skipped here, but SetMylocationStyle still runs from OnResume.
            AMapManager.SetCreateInstance(view, Resource.Id.view_push_card_map_map, p1);
            if (AMapManager.AMap.IsNull() == false)
            {
                AMapManager.AMap.MapType = AMap.MapTypeNormal;
                AMapManager.AMap.UiSettings.ZoomControlsEnabled = false;
                SetMylocationStyle();
            }
            // Reusing an existing view model keeps the last position and loaded data when the view
            // is recreated; ButtonText is reset every time.
            if (ViewModel.IsNull())
            {
                ViewModel = new Model()
                {
                    ClickMyPosition = new MvxCommand(FindMePosition),
                    ReleaseClick = new MvxCommand(ReleaseClick),
                    BackClick = new MvxCommand(BackClick),
                    Lng = 0,
                    Lat = 0,
                };
            }
            ViewModel.ButtonText = "开始打卡";
            return view;
        }

        public override void OnStart()
        {
            base.OnStart();

            // Runs on every start, so returning to this page reloads the map data.
            GetLoadingData();
        }

        private void GetLoadingData()
        {
            ToolEx.CallTokenServiceForFunction(this, async (Token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiClockPoint>(Token);
                // Requests the first page with a page size of 40; the empty error callback ignores
                // failures and leaves Data unchanged.
                var info = await client.GetClockPointMapAsync(new PageInfo() { Index = 0, Count = 0, PageSize = 40 });
                // View?.Post skips the update if the view is gone by the time the response
                // arrives.
                View?.Post(() =>
                {
                    this.ViewModel.Data = info.Data;
                });
            }, (error) =>
            {

            });
        }

        private void BackClick()
        {
            this.PopBackStack();
        }

        private void ReleaseClick()
        {
            // No ad code means no usable location fix yet, so the tap is ignored.
            if (ViewModel.AdCode.IsNullOrEmpty())
            {
                return;
            }
            var nextPage = new Push_Card_Release { Arguments = new Bundle() };

            var adCode = "";
            // Keeps the first four characters of the ad code and appends 00, so 520102 becomes
            // 520100; an ad code of four characters or fewer leaves adCode empty for the city
            // check and the next page.
            if (ViewModel.AdCode.IsNullOrEmpty() == false && ViewModel.AdCode.Length > 4)
            {
                adCode = ViewModel.AdCode.Substring(0, 4) + "00";
            }

            #region 走下城市限制
            ToolEx.CallTokenServiceForFunction(this, async (Token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiPublic>(Token);
                // The server decides whether the derived code is a supported city; a false result
                // and a failed call both show the same toast.
                var info = await client.IsCirtyAsync(adCode);
                View?.Post(() =>
                {
                    if (info.Data)
                    {
                        // Only a user with a bound phone goes on to the release page with the
                        // position parameters; anyone else is sent to BindingPhone.
                        tourism_android.Tool.IsBindUserPhone.IsBindUserPhoneModel(this, isb =>
                        {
                            if (isb)
                            {
                                ToolEx.CreateRequestParam(nextPage, new MvxViewModelRequest<Push_Card_Release.Model>()
                                {
                                    ParameterValues = new System.Collections.Generic.Dictionary<string, string>() {
                                        { "lng", ViewModel.Lng.ToStringEx() },
                                        { "lat", ViewModel.Lat.ToStringEx() },
                                        { "addr", ViewModel.Addr },
                                        { "adCode", adCode },
                                        { "pointAressName", ViewModel.Name },
                                    }
                                });
                                this.StartFragment(nextPage);
                            }
                            else
                            {
                                this.StartFragment(new BindingPhone { });
                            }
                        });
                    }
                    else
                    {
                        Toast.MakeText(this.Context, "您当前所在城市暂不支持该功能，欢迎您到贵州使用！", ToastLength.Short).Show();
                    }
                });
            }, (error) =>
            {
                Toast.MakeText(this.Context, "您当前所在城市暂不支持该功能，欢迎您到贵州使用！", ToastLength.Short).Show();
            });
            #endregion
        }

        public override void OnResume()
        {
            base.OnResume();
            // Turns the location layer back on after OnStop turned it off, and requests a fresh
            // fix through FindMePosition.
            this.SetMylocationStyle();
        }

        public override void OnStop()
        {
            base.OnStop();
            // Stops the location layer while the page is not visible; OnResume re-enables it.
            AMapManager.AMap.MyLocationEnabled = false;
        }

        /// <summary>
        /// 设置一些amap的属性
        /// </summary>
        private void SetMylocationStyle()
        {
            AMapManager.AMap.MyLocationEnabled = true;
            using (var myLocationStyle = new MyLocationStyle())
            {
                myLocationStyle.InvokeStrokeColor(Android.Graphics.Color.Argb(0, 0, 0, 0));//设置定位蓝点精度圆圈的边框颜色的方法。
                myLocationStyle.InvokeRadiusFillColor(Android.Graphics.Color.Argb(0, 0, 0, 0));//设置定位蓝点精度圆圈的填充颜色的方法。

                myLocationStyle.InvokeMyLocationType(5);

                AMapManager.AMap.MyLocationStyle = myLocationStyle;

                // Each styling pass also subscribes for one more location fix.
                FindMePosition();
            }
        }

        private void FindMePosition()
        {
            //释放之前的事件，再加入新的事件
            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
            this.Context.CallAMapLocationForGlobalService().OnLocation += Scenice_OnLocation;
        }

        private void Scenice_OnLocation(object sender, LocationEventArgs e)
        {
            // A fix without an ad code is skipped and the handler stays subscribed, waiting for a
            // usable one.
            if (e.IsNull()) return;
            if (e.AdCode.IsNullOrEmpty()) return;
            ViewModel.Lat = e.Latitude;
            ViewModel.Lng = e.Longitude;
            ViewModel.AdCode = e.AdCode;

            ViewModel.Addr = e.Address;

            ViewModel.Name = e.PoiName;
            // Moves the camera to the fix at zoom 14, then unsubscribes so the map stops following
            // further updates.
            PositionMarkers(e.Latitude, e.Longitude, 14);
            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
        }

        private void PositionMarkers(double lat, double lng, float zoom)
        {
            // Builds the target from the new centre and zoom while keeping the map's current tilt
            // and bearing; the animation below runs for 500 ms.
            var cameraPosition = new Com.Amap.Api.Maps.Model.CameraPosition(new Com.Amap.Api.Maps.Model.LatLng(lat, lng), zoom, AMapManager.AMap.CameraPosition.Tilt,
                AMapManager.AMap.CameraPosition.Bearing);

            //根据动画的时间，动态设置将地图视角移动到指定位置
            AMapManager.AMap?.AnimateCamera(CameraUpdateFactory.NewCameraPosition(cameraPosition), 500, null);
        }

    }
}
