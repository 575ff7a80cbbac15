/*
 * Shows a check-in target on the map next to the device's position and decides whether the user is
 * close enough to check in. The model keeps two points, the target from the navigation bundle and
 * the location from the global location service, and recomputes distance and button caption
 * whenever either is set. Location events are taken one fix per subscription: the first fix frames
 * both points through MoveMap, and later fixes requested by ClickMyPosition recentre the camera.
 * ReleaseClick either opens an external map app or, when near enough and a phone is bound, moves
 * on to the release page.
 */
using System.Collections.Generic;
using System.Drawing;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Util;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MultiplePlatform;
using MultiplePlatform.Services.AMap;
using NetCore;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    public class Push_Card_TargetMap : FragmentBase<Push_Card_TargetMap.Model>
    {
        // 清理
        public override void Free()
        {
            // Detaches from the global location service so it stops calling into this fragment
            // after cleanup.
            this.CallAMapLocationForGlobalService().OnLocation -= Push_Card_TargetMap_OnLocation;
        }

        public class Model : MvxViewModel
        {
            private MvxCommand _BackClick;
            public MvxCommand BackClick { get => _BackClick; set => SetProperty(ref _BackClick, value); }

            private MvxCommand _ClickMyPosition;
            public MvxCommand ClickMyPosition { get => _ClickMyPosition; set => SetProperty(ref _ClickMyPosition, value); }

            private string addr = "";
            private string pointAdressId = "";
            /// <summary>
            /// Index 0 is the target and index 1 the device location, with X as latitude and Y as
            /// longitude; a zero coordinate means the point is not yet known.
            /// </summary>
            private List<PointF> points = new List<PointF> { new PointF(0, 0), new PointF(0, 0) };
            public Rectangle RectOfMap { get; set; } = Rectangle.Empty;

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                var loc = new PointF(0, 0);
                // A missing key leaves that coordinate at 0, so LoadDistance and MoveMap do
                // nothing with the target.
                if (parameters.Data.ContainsKey("lng"))
                    loc.Y = parameters.Data["lng"].ToSingle();
                if (parameters.Data.ContainsKey("lat"))
                    loc.X = parameters.Data["lat"].ToSingle();
                TargetPoint = loc;
                if (parameters.Data.ContainsKey("pointAdressId"))
                    pointAdressId = parameters.Data["pointAdressId"];
                if (parameters.Data.ContainsKey("addr"))
                    addr = parameters.Data["addr"];

            }
            public string Addr => addr;
            public string PointAdressId => pointAdressId;
            public PointF TargetPoint { get => points[0]; set { points[0] = value; LoadDistance(); } }
            public PointF LocationPoint { get => points[1]; set { points[1] = value; LoadDistance(); } }

            void LoadDistance()
            {
                // Until both points are known, Distance keeps its earlier value (0 at start) and
                // the caption stays at its default.
                if (TargetPoint.X == 0 || TargetPoint.Y == 0 || LocationPoint.X == 0 || LocationPoint.Y == 0)
                    return;
                distance = AMapUtils.CalculateLineDistance(new LatLng(TargetPoint.X, TargetPoint.Y), new LatLng(LocationPoint.X, LocationPoint.Y));
                // Uses the same 100 limit as ReleaseClick, so the caption agrees with what a tap
                // does.
                if (distance > 100)
                    ButtonText = "我要去";
                else
                    ButtonText = "立即打卡";
            }
            public List<PointF> Points => points;

            private string buttonText = "我要去";
            public string ButtonText { get => buttonText; set => SetProperty(ref buttonText, value); }
            private MvxCommand releaseClick;
            public MvxCommand ReleaseClick { get => releaseClick; set => SetProperty(ref releaseClick, value); }

            private float distance;
            public float Distance => distance;

            /// <summary>
            /// This flag is true once the first fix has been applied. Later fixes update
            /// LocationPoint and recentre the camera.
            /// </summary>
            public bool IsFirst { get; set; }
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.map_select, null);
            AMapManager.SetCreateInstance(view, Resource.Id.myMap, p1);
            SetMyPosition();
            LinearLayout title = view.FindViewById<LinearLayout>(Resource.Id.ll_title);
            // The title is not laid out yet, so it is measured by hand to get its height.
            var heightSpec = Android.Views.View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            title.Measure(0, heightSpec);
            float rectWidth = QMUIDisplayHelper.GetScreenWidth(Context) * 0.4f;
            // Example: on a 1080 px wide screen rectWidth is 432, giving 216 for both Left and
            // Width; Top is twice the status bar height and Height is the title height plus 20 dp.
            ViewModel.RectOfMap = new Rectangle((int)rectWidth / 2, QMUIDisplayHelper.GetStatusBarHeight(Context) * 2, (int)rectWidth / 2, title.MeasuredHeight + QMUIDisplayHelper.Dp2px(Context, 20));

            ViewModel.ReleaseClick = new MvxCommand(ReleaseClick);
            ViewModel.BackClick = new MvxCommand(BackClick);
            ViewModel.ClickMyPosition = new MvxCommand(ClickMyPosition);
            return view;
        }

        private void ClickMyPosition()
        {
            SetMyPosition();
        }

        void SetMyPosition()
        {
            // Removing before adding keeps a single subscription however often the button is
            // pressed.
            this.CallAMapLocationForGlobalService().OnLocation -= Push_Card_TargetMap_OnLocation;
            this.CallAMapLocationForGlobalService().OnLocation += Push_Card_TargetMap_OnLocation;
        }
        private void PositionMarkers(double lat, double lng, float zoom)
        {
            // Only target and zoom change; tilt and bearing come from the current camera, and the
            // move animates over 500 ms.
            var position = new CameraPosition(new LatLng(lat, lng), zoom, AMapManager.AMap.CameraPosition.Tilt, AMapManager.AMap.CameraPosition.Bearing);
            AMapManager.AMap?.AnimateCamera(CameraUpdateFactory.NewCameraPosition(position), 500, null);
        }

        void BackClick()
        {
            this.PopBackStack();
        }





        void ReleaseClick()
        {
            // Unknown points are tested besides Distance, because Distance stays 0 until both
            // points exist and would otherwise pass as near.
            if (ViewModel.TargetPoint.X == 0 || ViewModel.TargetPoint.Y == 0 ||
                ViewModel.LocationPoint.X == 0 || ViewModel.LocationPoint.Y == 0 || ViewModel.Distance > 100)
            {
                Context.OpenAppForMap(ViewModel.TargetPoint.X, ViewModel.TargetPoint.Y, ViewModel.Addr);
                return;
            }

            // Checking in needs a bound phone; without one, the phone binding page is opened
            // instead.
            IsBindUserPhone.IsBindUserPhoneModel(this, (T) =>
            {
                if (T)
                {
                    // Addr fills both the addr and pointAressName parameters, and the target's X
                    // and Y go out as lat and lng.
                    var frag = new Push_Card_Release { Arguments = new Bundle() };
                    this.CreateRequestParam(frag, new MvxViewModelRequest<Push_Card_Release.Model>
                    {
                        ParameterValues = new Dictionary<string, string> {
                    { "addressId",ViewModel.PointAdressId},
                    { "addr",ViewModel.Addr},
                    { "pointAressName",ViewModel.Addr},
                    { "lat",ViewModel.TargetPoint.X.ToStringEx()},
                    { "lng",ViewModel.TargetPoint.Y.ToStringEx()},
                }
                    });
                    StartFragmentAndDestroyCurrent(frag);
                }
                else
                {
                    StartFragment(new BindingPhone());
                }
            });
        }

        private void Push_Card_TargetMap_OnLocation(object sender, LocationEventArgs e)
        {
            // Failed fixes and fixes with a non-positive latitude or longitude are ignored while
            // the subscription stays, so another fix can still arrive.
            if (e.ErrorCode != 0)
                return;
            if (e.Latitude <= 0 || e.Longitude <= 0)
                return;

            // One fix per subscription; ClickMyPosition subscribes again for the next one.
            this.CallAMapLocationForGlobalService().OnLocation -= Push_Card_TargetMap_OnLocation;
            if (!ViewModel.IsFirst)
            {

                // First fix frames target and device together; setting IsFirst turns later fixes
                // into a plain recentre at zoom 14.
                ViewModel.LocationPoint = new PointF((float)e.Latitude, (float)e.Longitude);
                MoveMap();
                ViewModel.IsFirst = true;
            }
            else
            {
                ViewModel.LocationPoint = new PointF((float)e.Latitude, (float)e.Longitude);
                PositionMarkers(e.Latitude, e.Longitude, 14f);
            }

        }

        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // A map that already has a MyLocationStyle is left as it is, so the style is set up
            // once.
            if (AMapManager.AMap.IsNull())
                return;
            if (!AMapManager.AMap.MyLocationStyle.IsNull())
                return;

            AMapManager.AMap.MyLocationEnabled = true;// 设置为true表示显示定位层并可触发定位，false表示隐藏定位层并不可触发定位，默认是false

            using var myLocationStyle = new MyLocationStyle();//初始化定位蓝点样式类
            // Transparent stroke and fill hide the circle around the location dot.
            myLocationStyle.InvokeStrokeColor(Android.Graphics.Color.Argb(0, 0, 0, 0)); //设置圆形的边框颜色
            myLocationStyle.InvokeRadiusFillColor(Android.Graphics.Color.Argb(0, 0, 0, 0));//设置圆形的填充颜色
            myLocationStyle.InvokeMyLocationType(MyLocationStyle.LocationTypeLocationRotateNoCenter);
            AMapManager.AMap.MyLocationStyle = myLocationStyle;//设置定位蓝点的Style
            // Frames the points if the location is already known; otherwise MoveMap returns and
            // the first fix does the framing.
            MoveMap();
        }

        void MoveMap()
        {
            using LatLngBounds.Builder builder = LatLngBounds.InvokeBuilder();
            foreach (var item in ViewModel.Points)
            {
                // An unknown point ends the method before markers are cleared, so existing markers
                // stay until both points are known.
                if (item.X == 0 || item.Y == 0)
                    return;
                builder.Include(new LatLng(item.X, item.Y));
            }

            AMapManager.AMapMarkerForEach(T => T.Remove());
            var marker = new MarkerOptions().InvokePosition(new LatLng(ViewModel.TargetPoint.X, ViewModel.TargetPoint.Y)).InvokeIcon(BitmapDescriptorFactory.FromResource(Resource.Mipmap.map_location_16));
            AMapManager?.AMap?.AddMarker(marker);
            LatLngBounds bounds = builder.Build();
            // The rectangle's fields go in as left, right, top and bottom padding, so Width acts
            // as the right inset and Height as the bottom inset.
            CameraUpdate cameraUpdate = CameraUpdateFactory.NewLatLngBoundsRect(bounds, ViewModel.RectOfMap.Left, ViewModel.RectOfMap.Width, ViewModel.RectOfMap.Top, ViewModel.RectOfMap.Height);
            AMapManager?.AMap?.AnimateCamera(cameraUpdate);
        }
    }
}
