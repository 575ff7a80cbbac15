/*
 * Runs a map screen that loads egg records near the user and shows each one as a marker, and from
 * it opens detail, list, filter and creation pages. OnCreateView sets up the map, points the view
 * model's commands at this fragment's methods and subscribes to location updates. The first fix
 * carrying an area code builds the query, loads the first page and centers the camera. LoadingData
 * is the one path to the server: it sets the page index, fetches the list, then on the UI thread
 * replaces EggsMarkersData and redraws the markers. Markers carry the record's Tid as their title,
 * which is how taps and removals find the record again.
 */
using Android.Graphics;
using Android.Widget;
using AndroidX.Fragment.App;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Tool;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Tourism.STD.Models.Phone.Eggs;
using MyColor = Android.Graphics.Color;
using MultiplePlatform;
using NetCore;
using Android.OS;
using tourism_android.Mvvm;
using Tourism.STD.Models;
using MultiplePlatform.Entity;
using TourismEmbedded.TourismWeb;
using System;
using System.Collections.Generic;
using tourism_android.Tool;
using AndroidX.Core.Content;
using AndroidX.Core.Graphics.Drawable;
using Com.Qmuiteam.Qmui.Widget.Popup;
using Android.Views;
using System.Linq;

namespace tourism_android.View
{
    /// <summary>
    /// 发现-地图页面
    /// </summary>
    internal class Push_Card_New_Eggs_Page : FragmentBase<Push_Card_New_Eggs_Page.Model>, AMap.IOnMarkerClick, PopupWindow.IOnDismissListener
    {
        /// <summary>
        /// Overlay that stays clickable from OnCreateView until the first load finishes on the UI
        /// thread; Free disposes it and LoadingData checks it for null.
        /// </summary>
        LinearLayout fragmentView;
        /// <summary>
        /// Filter popup: a new one is built on each tap of change_layout, and OnDismiss disposes
        /// and nulls it, so it is null while no popup is open.
        /// </summary>
        QMUIPopup mNormalPopup;
        public class Model : MvxViewModel
        {
            /// <summary>
            /// Starts true so that only the first location fix with an area code builds InputData
            /// and triggers the initial load.
            /// </summary>
            private bool _IsFristShow = true;

            public MvxCommand _BackClick;
            public MvxCommand _ClickMyPosition;
            /// <summary>
            /// 制作，发行弹窗
            /// </summary>
            public MvxCommand _MakeEggs;          
            public MvxCommand _DetailsFriend;
            public MvxCommand _ChangeMore;
            public MvxCommand _DetailsEggs;

            public MvxCommand _AboutMyself;
            public MvxCommand _PublicEggs;
            public MvxCommand _MerchantsEggs;


            /// <summary>
            /// 定位中心点锚点
            /// </summary>
            public Circle MarkerCircle { get; set; }

            /// <summary>
            /// 点击返回
            /// </summary>
            public MvxCommand BackClick
            {
                get => _BackClick;
                set => SetProperty(ref _BackClick, value);
            }

            /// <summary>
            /// 点击定位到我的所在地
            /// </summary>
            public MvxCommand ClickMyPosition
            {
                get => _ClickMyPosition;
                set => SetProperty(ref _ClickMyPosition, value);
            }

            /// <summary>
            /// 制作蛋蛋，随便发一个
            /// </summary>
            public MvxCommand MakeEggs
            {
                get => _MakeEggs;
                set => SetProperty(ref _MakeEggs, value);
            }

            /// <summary>
            /// 别人的蛋蛋
            /// </summary>
            public MvxCommand DetailsFriend
            {
                get => _DetailsFriend;
                set => SetProperty(ref _DetailsFriend, value);
            }

            /// <summary>
            /// 点击更多
            /// </summary>
            public MvxCommand ChangeMore
            {
                get => _ChangeMore;
                set => SetProperty(ref _ChangeMore, value);
            }

            /// <summary>
            /// 蛋蛋详情
            /// </summary>
            public MvxCommand DetailsEggs
            {
                get => _DetailsEggs;
                set => SetProperty(ref _DetailsEggs, value);
            }

            /// <summary>
            /// 与我相关的
            /// </summary>
            public MvxCommand AboutMyself
            {
                get => _AboutMyself;
                set => SetProperty(ref _AboutMyself, value);
            }

            /// <summary>
            /// 来自陌生人
            /// </summary>
            public MvxCommand PublicEggs
            {
                get => _PublicEggs;
                set => SetProperty(ref _PublicEggs, value);
            }

            /// <summary>
            /// 商家
            /// </summary>
            public MvxCommand MerchantsEggs
            {
                get => _MerchantsEggs;
                set => SetProperty(ref _MerchantsEggs, value);
            }


            /// <summary>
            /// 是否已经制作过
            /// </summary>
            public int IsMakeEggs { get; set; }


            /// <summary>
            /// 是否是第一次显示
            /// </summary>
            public bool IsFristShow
            {
                get => _IsFristShow;
                set => SetProperty(ref _IsFristShow, value);
            }

            /// <summary>
            /// 查询条件参数
            /// </summary>
            private InputEggsForConditionsModel _InputData;
            /// <summary>
            /// Query sent by LoadingData. It stays null until the first usable location fix, and
            /// the commands that read it return early until then. Type is 1 after PublicEggs and 0
            /// after AboutMyself or the initial fix.
            /// </summary>
            public InputEggsForConditionsModel InputData
            {
                get => _InputData;
                set => SetProperty(ref _InputData, value);
            }

            /// <summary>
            /// 蛋蛋数据集
            /// </summary>
            private List<EggsForUserInfo> _EggsMarkersData;
            /// <summary>
            /// Replaced wholesale by each load, so after ChangeMore it holds only the newest page;
            /// OnMarkerClick and DetailsChangeMarker look records up here by Tid.
            /// </summary>
            public List<EggsForUserInfo> EggsMarkersData
            {
                get => _EggsMarkersData;
                set => SetProperty(ref _EggsMarkersData, value);
            }

            /// <summary>
            /// 当前用来定位的区域编号，用于查询蛋蛋
            /// </summary>
            public string AdCode { get; set; }

            /// <summary>
            /// 保存纬度
            /// </summary>
            public string Lat { get; set; }

            /// <summary>
            /// 保存经度
            /// </summary>
            public string Lng { get; set; }

            /// <summary>
            /// 保存地址
            /// </summary>
            public string Address { get; set; }


            /// <summary>
            /// 蛋蛋锚点中心位置
            /// </summary>
            public string MarkerLat { get; set; }

            /// <summary>
            /// 蛋蛋锚点中心位置
            /// </summary>
            public string MarkerLng { get; set; }

            /// <summary>
            /// Reads an optional egg position from the keys Lat and Lng. LoadingData zooms to it
            /// once after a load and then blanks both. With no parameters both stay null and no
            /// zoom happens.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                MarkerLat = parameters?.Data["Lat"];
                MarkerLng = parameters?.Data["Lng"];
            }
        }

        /// <summary>
        /// Releases the overlay and the popup; neither field is usable afterwards.
        /// </summary>
        public override void Free()
        {
            fragmentView.DisposeEx();
            fragmentView = null;
            mNormalPopup.DisposeEx();
            mNormalPopup = null;
        }

        /// <summary>
        /// The map instance is created before the marker listener and map settings are applied, and
        /// Position runs last so location fixes are handled only once the map is set up.
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup container, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.push_card_new_eggs_page, null);
            using (LinearLayout changeLayout = view.FindViewById<LinearLayout>(Resource.Id.change_layout))
            {
                // Removing before adding keeps a single ChangesClick subscription on this view.
                changeLayout.Click -= ChangesClick;
                changeLayout.Click += ChangesClick;
                fragmentView = view.FindViewById<LinearLayout>(Resource.Id.change_fragment);
                // LoadingData sets this back to false once the first results are drawn.
                fragmentView.Clickable = true;
                AMapManager.SetCreateInstance(view, Resource.Id.changes_map, savedInstanceState);
                AMapManager.AMap.SetOnMarkerClickListener(this);
                // Every command is rebuilt each time the view is created and points at a method of
                // this fragment.
                ViewModel.ClickMyPosition = new MvxCommand(ClickMyPosition);
                ViewModel.BackClick = new MvxCommand(BackClick);
                ViewModel.MakeEggs = new MvxCommand(MakeEggs);
                ViewModel.DetailsEggs = new MvxCommand(DetailsEggs);
                ViewModel.DetailsFriend = new MvxCommand(DetailsFriend);
                ViewModel.AboutMyself = new MvxCommand(AboutMyself);
                ViewModel.PublicEggs = new MvxCommand(PublicEggs);
                ViewModel.MerchantsEggs = new MvxCommand(MerchantsEggs);
                ViewModel.ChangeMore = new MvxCommand(ChangeMore);
                // Map styling is skipped if no map instance exists, but Position still subscribes
                // to location.
                if (!AMapManager.AMap.IsNull())
                {
                    AMapManager.AMap.MapType = 1;
                    AMapManager.AMap.UiSettings.ZoomControlsEnabled = false;
                    SetMylocationStyle();
                }
                Position();
                return view;
            }
        }

        private void ChangeMore()
        {
           
            // Does nothing if no location fix has arrived yet, because ViewModel.Lat is null until then.
            if (ViewModel.InputData == null || ViewModel.Lat == null || ViewModel.Lng == null) return;
            // Lat and Lng are refreshed from the latest fix on every page request, so paging
            // queries use where the user is now, not where the first query was made.
            ViewModel.InputData.Lat = decimal.Parse(ViewModel.Lat);
            ViewModel.InputData.Lng = decimal.Parse(ViewModel.Lng);
            // An empty list restarts at page index 0; otherwise the index goes up by one. With
            // Index 0 and records showing, the next request uses Index 1, and because LoadingData
            // replaces the list and clears the map, only that page's markers remain.
            if (ViewModel.EggsMarkersData.Count < 1)
            {
                LoadingData(0);

            }
            else
            {
                LoadingData(1);
            }
        }

        private void MerchantsEggs()
        {

        }

        private void PublicEggs()
        {
            // Without a location fix the popup is just closed.
            if (ViewModel.InputData == null || ViewModel.Lat == null || ViewModel.Lng == null) { mNormalPopup?.Dismiss(); return; }
            // Type 1 selects eggs from strangers; LoadingData(0) restarts at the first page.
            ViewModel.InputData.Type = 1;
            ViewModel.InputData.Lat = decimal.Parse(ViewModel.Lat);
            ViewModel.InputData.Lng = decimal.Parse(ViewModel.Lng);
            LoadingData(0);
            // Closing the popup fires OnDismiss, which disposes it and clears the field.
            mNormalPopup.Dismiss();
        }

        private void AboutMyself()
        {
            if (ViewModel.InputData == null || ViewModel.Lat == null || ViewModel.Lng == null) { mNormalPopup?.Dismiss(); return; }
            // Type 0 selects eggs related to the user, and the list restarts at the first page.
            ViewModel.InputData.Type = 0;
            ViewModel.InputData.Lat = decimal.Parse(ViewModel.Lat);
            ViewModel.InputData.Lng = decimal.Parse(ViewModel.Lng);
            LoadingData(0);
            mNormalPopup.Dismiss();
        }

        private void ChangesClick(object sender, EventArgs e)
        {
           
            // The popup is anchored to the image inside the tapped layout.
            ImageView imageView =  (sender as LinearLayout).FindViewById<ImageView>(Resource.Id.changes);
            // A fresh popup is created on every tap; OnDismiss releases the previous one.
            mNormalPopup = new QMUIPopup(this.Context, 2);
            mNormalPopup.SetContentView(GetPopupView());
            mNormalPopup.SetAnimStyle(3);
            mNormalPopup.SetPositionOffsetX(10);
            mNormalPopup.SetPreferredDirection(1);
            mNormalPopup.Show(imageView);
            // Registering this fragment as dismiss listener ties the popup's lifetime to
            // OnDismiss.
            mNormalPopup.SetOnDismissListener(this);
        }


        private Android.Views.View GetPopupView()
        {
            // BindingInflate binds the dropdown layout to this fragment's view model.
            Android.Views.View inflate = this.BindingInflate(Resource.Layout.dropdown_list, null);
            // Needs mNormalPopup to be assigned already, which ChangesClick does before calling
            // this.
            inflate.LayoutParameters = new ViewGroup.LayoutParams(mNormalPopup.GenerateLayoutParam(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));
            return inflate;
        }

        private void DetailsFriend()
        {

        }

        private void Explore_Map_MvxViewHolderBound(MvxAdapterEx.MvxViewHolderBoundEventArgs<FanAcquisitionEggsInfo> obj)
        {

        }

        void SetMylocationStyle()
        {
            MyLocationStyle myLocationStyle = new MyLocationStyle();
            // Stroke and radius fill use alpha 0, so no circle is drawn around the location dot.
            myLocationStyle.InvokeStrokeColor((int)MyColor.Argb(0, 0, 0, 0));
            myLocationStyle.InvokeRadiusFillColor((int)MyColor.Argb(0, 0, 0, 0));
            myLocationStyle.InvokeMyLocationType(5);
            AMapManager.AMap.MyLocationStyle = myLocationStyle;
            AMapManager.AMap.UiSettings.ZoomControlsEnabled = false;
            AMapManager.AMap.MyLocationEnabled = true;
        }

        /// <summary>
        /// refresh 0 restarts at page index 0, 1 moves to the next page, and any other value, such
        /// as 2 after creating or unlocking an egg, fetches the current page again.
        /// </summary>
        void LoadingData(int refresh)
        {
            if (refresh == 0)
            {
                ViewModel.InputData.Page.Index = 0;
            }
            else if (refresh == 1)
            {
                ViewModel.InputData.Page.Index += 1;
            }
            // The request runs with a token from CallTokenServiceForFunction; a failure goes to
            // the second callback, which shows the exception message.
            this.CallTokenServiceForFunction(async (token) =>
            {

                var client = HttpApi.CreateClient<ClientForPhoneApiEggsTask>(token);
                InfoModelList<EggsForUserInfo> result = await client.GetListConditionsAsync(ViewModel.InputData);
                // Map and view model updates are posted to the UI thread, and nothing is done if
                // the fragment's view is already gone.
                View?.Post(() =>
                {
                    ViewModel.EggsMarkersData = result.ListData;
                    // Existing markers are cleared before redrawing, so after a load the map shows
                    // just this page's records.
                    AMapManager.AMap?.Clear(true);
                    foreach (EggsForUserInfo item in result.ListData)
                    {
                        // Records that are unlocked and have RetentionPeriod 2 stay in
                        // EggsMarkersData but get no marker.
                        if (item.IsUnlock && item.RetentionPeriod == 2)
                        {
                            continue;
                        }
                        // The icon is rendered from a view inflated by unlock state, and the
                        // descriptor is disposed once the marker has been added.
                        using (var markerIcon = BitmapDescriptorFactory.FromView(GetMapView(item.IsUnlock)))
                        {
                            // Tid is stored as the marker title, which OnMarkerClick and
                            // DetailsChangeMarker match on; the built-in info window is turned
                            // off.
                            AMapManager.AMap?.AddMarker(new MarkerOptions().InvokePosition(new LatLng((double)item.Lat, (double)item.Lng)).InvokeTitle(item.Tid).InvokeSnippet("").InfoWindowEnable(false).InvokeIcon(markerIcon));
                        }
                    }

                    // A position passed in through InitFromBundle is used once: the camera zooms
                    // to 19 there, and blanking the strings keeps later loads from repeating it.
                    if (!ViewModel.MarkerLat.IsNullOrEmpty() && ViewModel.MarkerLat != null)
                    {
                        PositionMarkers(double.Parse(ViewModel.MarkerLat), double.Parse(ViewModel.MarkerLng), 19.0f);
                        ViewModel.MarkerLat = "";
                        ViewModel.MarkerLng = "";
                    }

                    // Free may already have released the overlay when the response arrives.
                    if (fragmentView == null)
                    {
                        return;
                    }

                    fragmentView.Clickable = false;
                });
            }, (ex) =>
            {

                ShowMsgEx.ShowMsgForException(ex, this, true);
            });
        }

        /// <summary>
        /// Unlocked eggs get the eggtwo drawable, locked ones the plain egg drawable.
        /// </summary>
        Android.Views.View GetMapView(bool isUnlok)
        {

            var inflate = this.BindingInflate(Resource.Layout.eggs_explore_marker, null);
            using (ImageView markimg = inflate.FindViewById<ImageView>(Resource.Id.dropdown_img))
            {
                if (isUnlok)
                {
                    markimg.SetImageResource(Resource.Drawable.map_bingtuan_eggtwo);
                }
                else
                {
                    markimg.SetImageResource(Resource.Drawable.map_bingtuan_egg);
                }
            }
            return inflate;
        }


        /// <summary>
        /// Opens the list page with the current area code and the latest location strings; its
        /// events feed back into the event-handler DetailsEggs and DetailsChangeMarker.
        /// </summary>
        private void DetailsEggs()
        {
            var push_Card_New_Eggs_Details_EggsList = new New_Eggs_Details_EggsList
            {
                Arguments = new Bundle()
            };
            // This subscribes the (object, EggsForUserInfo) overload of DetailsEggs, not the
            // parameterless command method of the same name.
            push_Card_New_Eggs_Details_EggsList.ListClick += DetailsEggs;
            push_Card_New_Eggs_Details_EggsList.Detail_Suc += DetailsChangeMarker;
            push_Card_New_Eggs_Details_EggsList.CreateRequestParam(new MvxViewModelRequest<New_Eggs_Details_EggsList.Model>()
            {
                ParameterValues = new Dictionary<string, string>
                {
                    { "adcode",ViewModel.AdCode },
                    { "lat",ViewModel.Lat },
                    { "lng",ViewModel.Lng }
                }
            });
            StartFragment(push_Card_New_Eggs_Details_EggsList);
        }

        /// <summary>
        /// 移除地图上已经打开蛋蛋的marker，删除定位用的Circle
        /// </summary>
       private void DetailsChangeMarker(object sender, EggsForUserInfo e)
        {
            // Nothing is removed unless the Tid belongs to the currently loaded records.
            var resultdata = ViewModel.EggsMarkersData.FirstOrDefault(T=>T.Tid == e.Tid);
            if (resultdata.IsNull())  return;
            if (AMapManager.AMap.IsNull()) return;
            // Only markers returned by MapScreenMarkers are checked, and every one titled with
            // this Tid is removed.
            foreach (var item in AMapManager.AMap?.MapScreenMarkers)
            {
                if (item.Title == e.Tid)
                {
                    item.Remove();
                }
            }
            // The selection circle is dropped as well.
            ViewModel.MarkerCircle?.Remove();

        }

        //编辑蛋蛋之后添加原地图蛋蛋
        private void DetailsEggs(object sender, EggsForUserInfo e)
        {
            // The record is appended so later marker taps find it by Tid; the marker is drawn with
            // z-index 2, the camera moves to it at the current zoom and the circle follows it.
            ViewModel.EggsMarkersData.Add(e);
            SetEggsMarkerAndMapCenter(e);

        }

        private void MakeEggs()
        {

            // Creation goes on only when the user has a bound phone; otherwise the phone binding
            // page opens.
            IsBindUserPhone.IsBindUserPhoneModel(this, (T) =>
            {
                if (T)
                {
                    // This page stops receiving location fixes here; only Position, called from
                    // OnCreateView, subscribes again.
                    ServicesEx.CallAMapLocationForGlobalService(this.Context).OnLocation -= Scenice_OnLocation;
                    Push_Card_Release_Adress push_Card_Release_Adress = new Push_Card_Release_Adress()
                    {
                        Arguments = new Bundle()
                    };
                    // isLimit is passed to the address page as the string false.
                    push_Card_Release_Adress.CreateRequestParam(new MvxViewModelRequest<Push_Card_Release_Adress.Model>()
                    {

                        ParameterValues = new Dictionary<string, string>
                    {
                        {"isLimit","false" }
                    }
                    });
                    // The chosen address continues the flow in AdressSelect.
                    push_Card_Release_Adress.ItemAdressSelect += AdressSelect;
                    StartFragment(push_Card_Release_Adress);
                }
                else
                {
                    StartFragment(new BindingPhone());
                }

            });
        }

        private void AdressSelect(object sender, Push_Card_Release_Adress.ReleaseModel e)
        {
            Push_Card_New_Make_Eggs push_Card_New_Make_Eggs = new Push_Card_New_Make_Eggs()
            {
                Arguments = new Bundle()
            };
            push_Card_New_Make_Eggs.SucMakeEggs += SucMakeEggs;
            push_Card_New_Make_Eggs.CreateRequestParam(new MvxViewModelRequest<Push_Card_New_Make_Eggs.Model>()
            {
                ParameterValues = new Dictionary<string, string>
                {
                    { "adcode",e.LocationAdcode.IsNull()?ViewModel.AdCode:e.LocationAdcode },
                    { "address",e.LocationAddr },
                    { "lat",e.LocationLat.ToString() },
                    { "lng",e.LocationLng.ToString() },
                    { "RadiusForTrigger",e.RadiusForTrigger.ToString() }
                }
            });
            StartFragment(push_Card_New_Make_Eggs);
        }

        /// <summary>
        /// 返回的更新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SucMakeEggs(object sender, string e)
        {
            // Value 2 keeps the current page index, so the same page is fetched again and can
            // include the new egg.
            LoadingData(2);
        }

        void Position()
        {
            // Unsubscribing first keeps exactly one handler of this page on the shared location
            // service when the view is recreated.
            ServicesEx.CallAMapLocationForGlobalService(this.Context).OnLocation -= Scenice_OnLocation;
            ServicesEx.CallAMapLocationForGlobalService(this.Context).OnLocation += Scenice_OnLocation;
        }

        void BackClick()
        {
            PopBackStack();
        }

        void ClickMyPosition()
        {
            if (ViewModel.Lat == null || ViewModel.Lng == null) return;
            // A zoom below 14 is raised to 17 and anything else is kept: zoom 12 becomes 17, zoom
            // 15 stays 15.
            var zoomNum = AMapManager.AMap.CameraPosition.Zoom;
            if (zoomNum < 14)
            {
                zoomNum = 17;
            }
             PositionMarkers(double.Parse(ViewModel.Lat), double.Parse(ViewModel.Lng),zoomNum);
        }

        void Scenice_OnLocation(object sender, LocationEventArgs e)
        {
            // Fixes without an area code are ignored entirely, so Lat and Lng stay null until one
            // arrives. Until then the commands that run decimal.Parse or double.Parse on them
            // do nothing.
            if (e == null) return;
            if ((e.AdCode.IsNullOrEmpty())) return;
            // Only the first usable fix builds the query with PageInfo(0, 20) and Type 0, loads
            // data and zooms to 17; later fixes only update the location strings.
            if (ViewModel.IsFristShow)
            {
                ViewModel.InputData = new InputEggsForConditionsModel { Lat = (decimal)e.Latitude, Lng = (decimal)e.Longitude, Page = new PageInfo(0, 20) ,Type =0};
                LoadingData(0);
                PositionMarkers(e.Latitude, e.Longitude, 17.0f);
                ViewModel.IsFristShow = false;
                // The area code is cut to its first four characters plus 00, so 110105 becomes
                // 110100.
                ViewModel.AdCode = e.AdCode.Substring(0, 4) + "00";
            }
            // Every usable fix updates these strings, which the commands parse with decimal.Parse
            // or double.Parse.
            ViewModel.Lat = e.Latitude.ToString();
            ViewModel.Lng = e.Longitude.ToString();
            ViewModel.Address = e.Address;
        }

        void PositionMarkers(double lat, double lng, float zoom)
        {
            if (AMapManager.AMap.IsNull()) return;
            // Tilt and bearing are copied from the current camera so only position and zoom
            // change, animated over 500 ms.
            var position = new CameraPosition(new LatLng(lat, lng), zoom, AMapManager.AMap.CameraPosition.Tilt, AMapManager.AMap.CameraPosition.Bearing);
            AMapManager.AMap?.AnimateCamera(CameraUpdateFactory.NewCameraPosition(position), 500, null);
        }

        /// <summary>
        /// 添加蛋蛋Marker数据
        /// </summary>
        /// <param name="data"></param>
        public void SetEggsMarkerAndMapCenter(EggsForUserInfo data)
        {
            using (BitmapDescriptor descriptor = BitmapDescriptorFactory.FromView(GetMapView(data.IsUnlock)))
            {
                AMapManager.AMap?.AddMarker(new MarkerOptions()
                        .InvokePosition(new LatLng((double)data.Lat, (double)data.Lng))
                        .InvokeZIndex(2.0f)
                        .InvokeTitle(data.Tid)
                         .InvokeSnippet("")
                        .InfoWindowEnable(false).InvokeIcon(descriptor));
                // The camera centers on the new marker without changing zoom.
                PositionMarkers((double)data.Lat, (double)data.Lng, AMapManager.AMap.CameraPosition.Zoom);
                //Add锚点
                SetMarkerCircle(data);
            }
        }

        /// <summary>
        /// Returns false when no loaded record matches the marker's title; otherwise it marks the
        /// record with the circle, centers on it at the current zoom, opens the dialog and returns
        /// true.
        /// </summary>
        public bool OnMarkerClick(Marker p0)
        {
            // 点击打开蛋蛋弹窗
            if (ViewModel.EggsMarkersData.IsNull()) return false;
            var resultdata = ViewModel.EggsMarkersData.FirstOrDefault(T => T.Tid == p0.Title);
            if (resultdata.IsNull()) return false;
            //Add锚点
            SetMarkerCircle(resultdata);
            PositionMarkers((double)resultdata.Lat, (double)resultdata.Lng, AMapManager.AMap.CameraPosition.Zoom);
            OpenNewEggsDialog(resultdata);
        
            return true;
        }

        /// <summary>
        /// 添加锚点Circle
        /// </summary>
        private void SetMarkerCircle(EggsForUserInfo info)
        {
            // The previous circle is removed first, so at most one circle tracked by MarkerCircle
            // is on the map; the new one uses the record's RadiusForTrigger, a translucent grey
            // fill and no stroke.
            if (!ViewModel.MarkerCircle.IsNull())
            {
                ViewModel.MarkerCircle.Remove();
            }

            //确定锚点半径
            ViewModel.MarkerCircle = AMapManager.AMap?.AddCircle(new CircleOptions().InvokeCenter(new LatLng((double)info.Lat, (double)info.Lng)).InvokeRadius((double)info.RadiusForTrigger).InvokeFillColor((int)MyColor.Argb(140, 204, 204, 204)).InvokeStrokeWidth(0));
        }

        private void OpenNewEggsDialog(EggsForUserInfo info)
        {
            var push_Card_New_Eggs_Dialog = new New_Eggs_Dialog
            {
                Arguments = new Bundle()
            };
            push_Card_New_Eggs_Dialog.EggsMarkerUnlock += SucEggsMarker;
            // The dialog receives the user's location, not the egg's, plus the unlock state as a
            // string.
            push_Card_New_Eggs_Dialog.CreateRequestParam(new MvxViewModelRequest<New_Eggs_Dialog.Model>()
            {
                ParameterValues = new Dictionary<string, string>()
                {
                    {
                        "Lat",ViewModel.Lat
                    }, {
                        "Lng",ViewModel.Lng
                    },
                    {
                        "IsUnlock",info.IsUnlock.ToString()
                    }

                }
            });
            // The record is stored under the dialog's class simple name, with Image null and Text
            // empty.
            push_Card_New_Eggs_Dialog.Arguments.PutSerializable(push_Card_New_Eggs_Dialog.Class.SimpleName,
                new PublicFragmentSerializableMode.SerializableModel<New_Eggs_Dialog.EggsDetailsInfoDialog>(new New_Eggs_Dialog.EggsDetailsInfoDialog
                {
                    IsUnlock = info.IsUnlock,
                    CreateHeadImage = info.CreateHeadImage,
                    Address = info.Address,
                    CreateTime = info.CreateTime,
                    CreateUid = info.CreateUid,
                    CreateUserName = info.CreateUserName,
                    CreateVip = info.CreateVip,
                    EggsType = info.EggsType,
                    RetentionPeriod = info.RetentionPeriod,
                    Tid = info.Tid,
                    Lat = info.Lat,
                    Lng = info.Lng,
                    OpenBeginTime = info.OpenBeginTime,
                    OpenConditionsType = info.OpenConditionsType,
                    OpenEndTime = info.OpenEndTime,
                    Opentext = info.Opentext,
                    RadiusForTrigger = info.RadiusForTrigger,
                    Image = null,
                    Text ="",
                    IsSelfCreate = info.IsSelfCreate,
                    Title = info.Title

                }));

            // A removal of this instance is committed before Show adds it under the same tag.
            Activity.SupportFragmentManager.BeginTransaction().Remove(push_Card_New_Eggs_Dialog).Commit();
            push_Card_New_Eggs_Dialog.Show(this.Activity.SupportFragmentManager, push_Card_New_Eggs_Dialog.Class.SimpleName);
        }

        /// <summary>
        /// Fetches the current page again after the dialog reports an unlock, so markers are
        /// redrawn with the new state, or hidden by the RetentionPeriod rule.
        /// </summary>
        private void SucEggsMarker(object sender, string e)
        {
            LoadingData(2);
        }

        /// <summary>
        /// Runs when the popup closes; the next tap on change_layout builds a new popup.
        /// </summary>
        public void OnDismiss()
        {
            mNormalPopup.DisposeEx();
            mNormalPopup = null;
        }
    }
}
