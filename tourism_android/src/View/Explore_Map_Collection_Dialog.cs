/*
 * Runs a collectible task as a dialog that cannot be cancelled by the back key or an outside
 * touch. The arguments carry the task's details, whose collection image is shown at 165dp. The
 * receive command subscribes to the location service. The location handler runs once per
 * subscription, checks the fix against the task point and trigger radius, and on success
 * subscribes to the step sensor. The first sensor event submits the task with a step difference,
 * raises SucClick with the server's result and dismisses. Free unsubscribes both handlers.
 */
using Android.Content;
using Android.Graphics;
using Android.Hardware;
using Android.OS;
using Android.Widget;
using Com.Amap.Api.Maps;
using Com.Qmuiteam.Qmui.Util;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using MultiplePlatform.Services.AMap;
using NetCore;
using System;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using tourism_android.MvxAdapterEx;
using tourism_android.Services;
using tourism_android.Tool;
using MultiplePlatform.Tool;
using Android.Views;
using TourismEmbedded.TourismWeb;
using Android.App;
using Com.Amap.Api.Maps.Model;
using Fragment = AndroidX.Fragment.App.Fragment;
using MultiplePlatform;
using AndroidX.Core.App;
using Manifest = Android.Manifest;
using MultiplePlatform.Entity;


namespace tourism_android.View
{
    /// <summary>
    /// 收集物弹窗
    /// </summary>
    public class Explore_Map_Collection_Dialog : Mvvm.DialogFragmentBase<Explore_Map_Collection_Dialog.Model>
    {

        /// <summary>
        /// Raised after a successful submission with the server's TaskCompleteInfo and an empty
        /// string as sender, just before the dialog dismisses.
        /// </summary>
        public event EventHandler<TaskCompleteInfo> SucClick;

        /// <summary>
        /// TaskState is stored inverted from Data.TaskState, and InputData holds the request built
        /// from the step sensor.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _Close;
            /// <summary>
            /// 关闭
            /// </summary>
            public MvxCommand Close
            {
                get
                { return _Close; }
                set
                { SetProperty(ref _Close, value); }
            }
            /// <summary>
            /// 标题
            /// </summary>
            public string Title => "收集物任务";

            private InputReadTaskModel _InputData;


            public InputReadTaskModel InputData
            {
                get
                { return _InputData; }
                set
                { SetProperty(ref _InputData, value); }
            }



            private TaskCompleteDetailsInfo _Data;
            public TaskCompleteDetailsInfo Data
            {
                get
                { return _Data; }
                set
                { SetProperty(ref _Data, value); }
            }

            private MvxCommand _RreceiveColleciton;

            /// <summary>
            /// 领取收集物
            /// </summary>
            public MvxCommand RreceiveColleciton
            {
                get
                { return _RreceiveColleciton; }
                set
                { SetProperty(ref _RreceiveColleciton, value); }
            }

            private bool _TaskState;
            public bool TaskState
            {
                get
                { return _TaskState; }
                set
                { SetProperty(ref _TaskState, value); }
            }
        }

        /// <summary>
        /// 图标
        /// </summary>
        ImageView image;

        /// <summary>
        /// Unsubscribing both the sensor and location handlers stops a pending fix or step event
        /// from submitting the task after the dialog is released.
        /// </summary>
        public override void Free()
        {
            image.DisposeEx();
            image = null;
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
            this.Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;


        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set in OnCreate so the dialog is built with this style.
            SetStyle(DialogFragment.StyleNormal, Resource.Style.full_Dialog);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);



            var view = this.BindingInflate(Resource.Layout.Fragment_Explore_Map_Collection_Dialog, null);

            image = view.FindViewById<ImageView>(Resource.Id.Image);
            var id = Arguments.GetSerializable(Class.SimpleName);

            // The lines below and LoadingData read Data without null checks, so the arguments must
            // carry the task details.
            ViewModel.Data = id.IsNull() ? null : ((Tool.PublicFragmentSerializableMode.SerializableModel<TaskCompleteDetailsInfo>)id).Model;
            ViewModel.Close = new MvxCommand(Close);
            // TaskState holds the inverse of the task's completion flag.
            ViewModel.TaskState = !ViewModel.Data.TaskState;

            ViewModel.RreceiveColleciton = new MvxCommand(RreceiveColleciton);

            return view;
        }






        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Runs after the view exists so the image view found in OnCreateView is ready.
            LoadingData();
        }


        /// <summary>
        /// 加載數據
        /// </summary>
        void LoadingData()
        {
            // The target size is 165dp converted to pixels for the device's density.
            this.Context.ImageViewStyle(image, ViewModel.Data.ArtileInfo.CollectionImage, QMUIDisplayHelper.Dp2px(Context, 165));

        }
        /// <summary>
        /// 定位
        /// </summary>
        private void GetMyLocation_OnLocation(object sender, LocationEventArgs e)
        {
            // Unsubscribing first makes each subscription handle a single fix; the sensor handler
            // from an earlier attempt is removed too.
            this.Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;

            // A non-zero ErrorCode is a failed fix; the handler returns silently and the user must
            // tap receive again.
            if (e.ErrorCode != 0)
                return;

            // A non-positive latitude or longitude is treated as no fix and ignored.
            if (e.Latitude <= 0 || e.Longitude <= 0)
                return;

            LatLng end = new LatLng((double)ViewModel.Data.Lat, (double)ViewModel.Data.Lng);
            // Straight-line distance from the fix to the task point; e.g. 120 against a
            // RadiusForTrigger of 100 shows the toast and stops.
            var distance = AMapUtils.CalculateLineDistance(new LatLng(e.Latitude, e.Longitude), end);

            if (distance > ViewModel.Data.RadiusForTrigger)
            {
                ShowErrToast("您当前距离任务点较远，请到任务范围内再试!");
                return;
            }
            // Remove-then-add keeps exactly one sensor subscription even if this path runs twice.
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
            AppBase.GetService<SensorService>().SensorChanged += AccuracyChange;
        }




        private void RreceiveColleciton()
        {
            // Remove-then-add means repeated taps on receive still leave only one location
            // subscription.
            this.Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
            this.Context.CallAMapLocationForGlobalService().OnLocation += GetMyLocation_OnLocation;
        }


        /// <summary>
        /// The first step-sensor event after the range check triggers submission. The sensor
        /// handler detaches itself, so later events do not submit again.
        /// </summary>
        private void AccuracyChange(object sender, SensorChangedEventArgs e)
        {
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;

            // The first sensor value is cast to an int; the resulting DifferenceCount becomes the
            // Pedometer value sent with the task.
            var value = new StepsForSharedPreferences(this.Context, true, (int)e.Event.Values[0]);
            ViewModel.InputData = new InputReadTaskModel()
            {
                Pedometer = value.Data.DifferenceCount,
                TaskId = ViewModel.Data.TaskId,
            };
            // The first callback gets a token and submits the task; the second shows any error as
            // a message.
            this.CallTokenServiceForFunction(async (token) =>
            {
                var http = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);

                InfoModel<TaskCompleteInfo> result = await http.CompleteTaskForClockAsync(ViewModel.InputData);

                // On the UI thread, listeners get the result first and the dialog dismisses
                // afterwards; if the view is gone neither happens.
                View?.Post(() =>
                {
                    SucClick?.Invoke("", result.Data);
                    Dismiss();
                });
            }, (error) =>
            {
                error.ShowMsgForException(this, true);
            });

        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void Close()
        {
            Dismiss();
        }

        /// <summary>
        /// With both cancel paths disabled, only the Close command or a successful submission
        /// dismisses the dialog.
        /// </summary>
        public override void SetupDialog(Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }
    }
}
