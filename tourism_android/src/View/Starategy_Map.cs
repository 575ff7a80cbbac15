/*
 * Shows a trip's cities on an AMap map and lets the user collect the trip or open a city's day
 * details. OnCreateView binds the views and reads the tip id. OnStart then either requests the
 * location and storage permissions or goes straight to OnMapStyleAndPullData, which styles the map
 * and calls PullMapMarker. PullMapMarker fetches TipsSituationInfo, fills the avatar and collect
 * icon, and calls PermissionsCall. That method draws one marker per city, joins the cities with a
 * polyline and fits the camera. Tapping a marker opens Strategy_Details_Map with the city id and
 * day that were stored in the marker's title and snippet.
 */
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Bumptech.Glide.Request.Transition;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Widget;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using NetCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.Tips;
using TourismEmbedded.TourismWeb;
using static Android.Provider.Settings;

namespace tourism_android.View
{
    public class Starategy_Map : FragmentBase<Starategy_Map.MapModel>, AMap.IOnMarkerClick
    {
        /// <summary>
        /// Argument key under which the caller passes the tip id.
        /// </summary>
        public readonly string Key = "TipsId";

        FrameLayout buttomFrame;

        QMUIRoundLinearLayout comment;
        QMUIRoundLinearLayout enshrinedata;

        QMUIRadiusImageView userImage;
        ImageView collectimage;

        /// <summary>
        /// Click handlers are detached before disposal, and the lazily created dialog is disposed
        /// and nulled as well.
        /// </summary>
        public override void Free()
        {
            comment.DisposeEx(T =>
            {
                T.Click -= Comment_Click;
            });

            comment = null;

            enshrinedata.DisposeEx(T =>
            {
                T.Click -= Enshrinedata_Click;
            });

            enshrinedata = null;

            userImage.DisposeEx();

            userImage = null;

            collectimage.DisposeEx();

            collectimage = null;

            buttomFrame.DisposeEx();

            buttomFrame = null;

            Opened_Dialog.DisposeEx();

            Opened_Dialog = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var baseView = this.BindingInflate(Resource.Layout.Stratergy_Map_Layout, null);

            userImage = baseView.FindViewById<QMUIRadiusImageView>(Resource.Id.user_image);
            collectimage = baseView.FindViewById<ImageView>(Resource.Id.collectImageView);
            buttomFrame = baseView.FindViewById<FrameLayout>(Resource.Id.buttomFrame);
            comment = baseView.FindViewById<QMUIRoundLinearLayout>(Resource.Id.comment);
            comment.Click += Comment_Click;
            enshrinedata = baseView.FindViewById<QMUIRoundLinearLayout>(Resource.Id.enshrinedata);
            enshrinedata.Click += Enshrinedata_Click;

            // Sets up the map in the mapview element with the saved state; later code reaches the
            // map through AMapManager.AMap.
            AMapManager.SetCreateInstance(baseView, Resource.Id.mapview, savedInstanceState);

            ViewModel.NoOpenedClick = new MvxCommand(NoOpenedClick);

            // Tipid must be set here, before OnStart leads to PullMapMarker, which sends it to the
            // server.
            ViewModel.Tipid = Arguments.GetStringEx(Key);

            return baseView;
        }

        /// <summary>
        /// Toggles the collect state locally before the server call. Any value other than true
        /// counts as not collected, so a count of 5 while collected becomes 4 and not collected.
        /// This relies on PullMapMarker having already filled TipsSituationInfo.
        /// </summary>
        void Enshrinedata_Click(object sender, EventArgs e)
        {
            if (ViewModel.TipsSituationInfo.IsCollect == true)
            {
                ViewModel.TipsSituationInfo.IsCollect = false;

                ViewModel.TipsSituationInfo.TipsLiker -= 1;

                collectimage.SetImageResource(Resource.Drawable.ic_collect_no);
            }
            else
            {
                ViewModel.TipsSituationInfo.TipsLiker += 1;

                ViewModel.TipsSituationInfo.IsCollect = true;

                collectimage.SetImageResource(Resource.Drawable.ic_collect);
            }

            // Editing fields of the nested TipsSituationInfo raises no change on MapModel, so
            // every binding is refreshed explicitly.
            ViewModel.RaiseAllPropertiesChanged();

            // Sends the new collect state; the local count and icon have already changed
            // regardless of the reply.
            this.EnshrineModel(new InputEnshrineDataModel()
            {
                Dataid = ViewModel.Tipid,

                DataType = 3,

                IsCollection = ViewModel.TipsSituationInfo.IsCollect
            });
        }

        /// <summary>
        /// Created on first use and then reused for every later tap.
        /// </summary>
        No_Opened_Dialog Opened_Dialog;
        void NoOpenedClick()
        {
            if(Opened_Dialog.IsNull())
            {
                Opened_Dialog = new No_Opened_Dialog();
            }

            // Removing the dialog first keeps the same fragment instance from being added twice to
            // the fragment manager, which Show would reject.
            Activity.SupportFragmentManager.BeginTransaction().Remove(Opened_Dialog).Commit();

            Opened_Dialog?.Show(Activity.SupportFragmentManager, Opened_Dialog.Class.SimpleName);
        }

        void Comment_Click(object sender, EventArgs e)
        {
            NoOpenedClick();
        }

        /// <summary>
        /// Runs on every start, so returning from a details page reloads the data and redraws the
        /// markers.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();

            if (Activity.CheckSelfPermission(Android.Manifest.Permission.AccessCoarseLocation) != Permission.Granted || Activity.CheckSelfPermission(Android.Manifest.Permission.WriteExternalStorage) != Permission.Granted)
            {
                // Request code 1002 is matched in OnRequestPermissionsResult.
                RequestPermissions(new string[] { Android.Manifest.Permission.WriteExternalStorage, Android.Manifest.Permission.AccessCoarseLocation }, 1002);
            }
            else
            {
                OnMapStyleAndPullData();
            }
        }

        /// <summary>
        /// Each map setting is skipped when AMapManager.AMap is null, but PullMapMarker still runs
        /// in that case.
        /// </summary>
        public void OnMapStyleAndPullData()
        {
            using var customMapStyleOptions = new CustomMapStyleOptions();

            customMapStyleOptions.SetStyleId("YOUR_AMAP_STYLE_ID");

            AMapManager.AMap?.SetCustomMapStyle(customMapStyleOptions);

            // Built-in map labels are hidden, so the city names come only from the marker views.
            AMapManager.AMap?.ShowMapText(false);

            if (!AMapManager.AMap.IsNull())
            {
                AMapManager.AMap.UiSettings.ZoomControlsEnabled = false;
                AMapManager.AMap.UiSettings.RotateGesturesEnabled = false;
                AMapManager.AMap.UiSettings.TiltGesturesEnabled = false;
                AMapManager.AMap.TrafficEnabled = false;
            }

            AMapManager.AMap?.AddOnMarkerClickListener(this);

            PullMapMarker();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            if (requestCode == 1002)
            {
                // An empty result, such as an interrupted request, does nothing: the fragment
                // neither loads data nor pops back.
                if (grantResults.Length != 0)
                {
                    // If any permission is denied, it shows a toast and leaves the page; the pop
                    // is posted so it runs after this callback returns.
                    if (grantResults.Where(T => T == Permission.Denied).Count() > 0)
                    {
                        ShowErrToast("请同意所有授权后再使用");

                        View?.Post(() =>
                        {
                            PopBackStack();
                        });
                    }
                    else
                    {
                        OnMapStyleAndPullData();
                    }
                }
            }
        }

        /// <summary>
        /// Returns a view, not a bitmap. BitmapDescriptorFactory.FromView renders it into the
        /// marker icon. The using statements dispose only the managed button wrappers after their
        /// text is set.
        /// </summary>
        protected Android.Views.View GetMyBitmap(string day, string cityname)
        {
            var view = this.BindingInflate(Resource.Layout.Stratergy_MapMarker_Layout, null);

            using QMUIRoundButton cityName = view.FindViewById<QMUIRoundButton>(Resource.Id.cityName);

            cityName.Text = cityname;

            using QMUIRoundButton tvBuildName = view.FindViewById<QMUIRoundButton>(Resource.Id.tvBuildName);

            tvBuildName.Text = day;

            return view;
        }

        /// <summary>
        /// Shows a loading dialog and fetches the trip summary. On success, the UI updates are
        /// posted to the view's thread and the dialog is hidden there. Errors go to
        /// ShowMsgForException.
        /// </summary>
        void PullMapMarker()
        {
            ShowDialog("加载中", 1);

            this.CallTokenServiceForFunction(async (MultiplePlatform.Entity.MyTokenResponseInfo token) =>
            {
                var clien = HttpApi.CreateClient<ClientForPhoneApiTips>(token);

                var result = await clien.TipsGeneralSituationAsync(ViewModel.Tipid);

                this.View?.Post(() =>
                {
                    ViewModel.TipsSituationInfo = result.Data;

                    userImage.LoadImage(ViewModel.TipsSituationInfo.ProducerHeadImage);

                    if (ViewModel.TipsSituationInfo.IsCollect == true)
                    {
                        collectimage.SetImageResource(Resource.Drawable.ic_collect);
                    }
                    else
                    {
                        collectimage.SetImageResource(Resource.Drawable.ic_collect_no);
                    }

                    PermissionsCall();

                    HideDialog();
                });
            }, (error) =>
            {
                error.ShowMsgForException(this, true);
            });
        }
        
        /// <summary>
        /// Clears existing markers first, so a reload on OnStart does not stack duplicates.
        /// </summary>
        void PermissionsCall()
        {
            AMapManager.AMapMarkerForEach(T =>
            {
                T.Remove();
            });

            using LatLngBounds.Builder boundsBuilder = new LatLngBounds.Builder();
            List<LatLng> latLngs = new List<LatLng>();

            // For a city with Day 2, the icon reads "D2". The title holds Clid and the snippet
            // holds "2", and OnMarkerClick reads both back. Points are added in CityList order, so
            // the polyline links the cities in that order.
            ViewModel.TipsSituationInfo.CityList.ForEach(T =>
            {
                var markerOption = new MarkerOptions()
                              .InvokePosition(new LatLng((double)T.Lat, (double)T.Lng))
                              .InvokeIcon(BitmapDescriptorFactory.FromView(GetMyBitmap($"D{T.Day}", T.CityName)))
                              .InvokeTitle(T.Clid)
                              .InvokeSnippet(T.Day.ToString());

                boundsBuilder.Include(markerOption.Position);
                latLngs.Add(new LatLng((double)T.Lat, (double)T.Lng));
                AMapManager.AMap?.AddMarker(markerOption);
            });

            // Draws a 10-pixel geodesic line through every city above the mask layer.
            AMapManager.AMap?.AddPolyline((new PolylineOptions())
                .AboveMaskLayer(true)
                .Add(latLngs.ToArray())
                .InvokeWidth(10)
                .Geodesic(true)
                .InvokeColor(Color.ParseColor("#FF9393")));
            
            // The padding is left, right, top, bottom in pixels. The larger bottom of 500 keeps
            // markers clear of the bottom bar. With an empty CityList the camera is left as it is.
            if (latLngs.Count > 0)
            {
                AMapManager.AMap?.MoveCamera(CameraUpdateFactory.NewLatLngBoundsRect(boundsBuilder.Build(), 300, 300, 300, 500));
            }
        }

        /// <summary>
        /// A snippet that cannot be parsed becomes day 0. Returning true marks the tap as handled,
        /// so the map's own marker-click behaviour does not run.
        /// </summary>
        public bool OnMarkerClick(Marker p0)
        {
            var frag = new Strategy_Details_Map() { Arguments = new Bundle() };

            frag.Arguments.PutSerializable(frag.Class.SimpleName, new SerializableModel<InputTipsDetailsModel>(
                new InputTipsDetailsModel() { Clid = p0.Title, Day = ConvertEx.ToInt32(p0.Snippet, 0), TipsId = ViewModel.Tipid }));

            StartFragment(frag);

            return true;
        }

        public class MapModel : MvxViewModel
        {
            private ICommand _eventHandler;

            /// <summary>
            /// The command is stored in an ICommand field and cast back to MvxCommand on read.
            /// </summary>
            public MvxCommand NoOpenedClick { get => (MvxCommand)_eventHandler; set => SetProperty(ref _eventHandler, value); }

            private TipsSituationInfo tipsSituationInfo;
            public TipsSituationInfo TipsSituationInfo { get => tipsSituationInfo; set => SetProperty(ref tipsSituationInfo, value); }

            string tipid;
            public string Tipid { get => tipid; set => SetProperty(ref tipid, value); }
        }
    }
}
