/*
 * Shows a task's reading content in a non-cancelable dialog and submits the task as complete once
 * the user is close enough to the task point. Tapping the read button subscribes to location
 * updates. The first valid fix is compared with the task's coordinates and trigger radius, and
 * then the location handler is removed. Within range, the content is loaded and a one-shot sensor
 * handler is attached; its first reading builds InputReadData and sends it through the token
 * service, and the result is stored on the UI thread. Close dismisses the dialog and raises
 * SucClick only when a result has arrived.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Content;
using AndroidX.Fragment.App;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MultiplePlatform;
using Com.Amap.Api.Maps.Model;
using tourism_android.Services;
using Com.Amap.Api.Maps;
using Android.Webkit;
using MultiplePlatform.Entity;
using tourism_android.Tool;
using Android.Hardware;
using MultiplePlatform.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    /// <summary>
    /// 任务阅读
    /// </summary>
    public class Explore_Map_Task_Reading : Mvvm.DialogFragmentBase<Explore_Map_Task_Reading.Model>
    {
        private Android.Webkit.WebView webView;

        /// <summary>
        /// Releases the web view and detaches the location and sensor handlers in case the dialog is
        /// freed before a usable fix or a step reading arrives.
        /// </summary>
        public override void Free()
        {
            Android.App.Application.Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
            webView.DisposeEx();
            webView = null;
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(DialogFragment.StyleNoFrame, Resource.Style.tourism_dialog);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            Android.Views.View backView = this.BindingInflate(Resource.Layout.explore_map_task_reading, null);
            webView = backView.FindViewById<Android.Webkit.WebView>(Resource.Id.web_view);

            // The task arrives as a serializable argument keyed by this class's simple name and is
            // unwrapped into ViewModel.Data.
            Java.IO.ISerializable data = Arguments.GetSerializable(Class.SimpleName);
            ViewModel.Close = new MvxCommand(Close);
            ViewModel.ReadingClick = new MvxCommand(ReadingClick);

            ViewModel.Data = data.IsNull() ? null : ((PublicFragmentSerializableMode.SerializableModel<TaskCompleteDetailsInfo>)data).Model;
            ViewModel.Title = ViewModel.Data.TaskTitle;
            // TaskState comes from the "taskState" bundle entry; when it is already true, the
            // content is shown at once without any location check.
            if (ViewModel.TaskState)
            {
                ViewModel.ReadingText = "已阅读";
                LoadingData();
            }

            return backView;
        }

        private void GetLocationService()
        {
            //设置定位监听
            Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
            // Removing before adding keeps repeated taps from attaching the handler more than
            // once.
            Context.CallAMapLocationForGlobalService().OnLocation += GetMyLocation_OnLocation;
        }

        private void GetMyLocation_OnLocation(object sender, MultiplePlatform.Services.AMap.LocationEventArgs e)
        {
            if (e.ErrorCode != 0)
                return;

            // A non-zero error code or a non-positive coordinate returns before the unsubscribe
            // below, so the handler stays attached and waits for the next fix.
            if (e.Latitude <= 0 || e.Longitude <= 0)
                return;

            LatLng latlngbegin = new LatLng((double)ViewModel.Data.Lat, (double)ViewModel.Data.Lng);
            float distance = AMapUtils.CalculateLineDistance(new LatLng(e.Latitude, e.Longitude), latlngbegin);

            // With RadiusForTrigger 100 and a computed distance of 150, the toast is shown and
            // nothing loads; the handler is still removed below, so the user must tap again to
            // retry.
            if (distance > ViewModel.Data.RadiusForTrigger)
            {
                ShowErrToast("您当前距离任务点较远，请到任务范围内再试!");
            }
            else
            {
                // The content is rendered first, then step submission starts.
                LoadingData();
                SubmitReading();
            }

            Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
        }

        private void ReadingClick()
        {
            GetLocationService();
        }

        private void LoadingData()
        {
            // MixedContentMode is only set on SDK 21 and above.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                webView.Settings.MixedContentMode = Android.Webkit.MixedContentHandling.AlwaysAllow;
            }

            WebSettings webSettings = webView.Settings;
            //设置编码格式
            webSettings.DefaultTextEncodingName = "utf-8";

            //去掉滚动条
            webView.VerticalScrollBarEnabled = false;

            webView.LoadingWebViewText(ViewModel.Data.TaskContent, "");

            // Setting TaskState makes IsShowReading false; since that property is computed,
            // RefreshOfOnlyRead must raise its change so the read button hides.
            ViewModel.TaskState = true;

            ViewModel.RefreshOfOnlyRead();
        }

        /// <summary>
        /// 提交阅读
        /// </summary>
        private void SubmitReading()
        {
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
            // The handler is removed before being added, so only one subscription exists.
            AppBase.GetService<SensorService>().SensorChanged += AccuracyChange;
        }

        private void AccuracyChange(object sender, SensorChangedEventArgs e)
        {
            // Only the first sensor event is used; the handler detaches itself before doing any
            // work.
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;

            // The first sensor value, truncated to int, is passed in, and the resulting
            // DifferenceCount becomes the Pedometer value sent with the task id.
            StepsForSharedPreferences steps = new StepsForSharedPreferences(Context, true, (int)e.Event.Values[0]);

            ViewModel.InputReadData = new InputReadTaskModel()
            {
                TaskId = ViewModel.Data.TaskId,
                Pedometer = steps.Data.DifferenceCount
            };

            // The request runs with a token from the token service; any failure is shown through
            // ShowMsgForException.
            this.CallTokenServiceForFunction(async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                var tData = await client.CompleteTaskForWriteAsync(ViewModel.InputReadData);

                //返回到主线程
                View?.Post(() =>
                {
                    // The result is assigned on the UI thread; if the fragment's view is already
                    // gone, the assignment is skipped.
                    ViewModel.ResultData = tData.Data;
                });
            }, (error) =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        private void Close()
        {
            Dismiss();

            // Closing before a submission result has arrived dismisses the dialog without raising
            // SucClick.
            if(ViewModel.ResultData.IsNull())
                return;

            SucClick?.Invoke("", ViewModel.ResultData);
            
        }

        /// <summary>
        /// 阅读完成
        /// </summary>
        public event EventHandler<TaskCompleteInfo> SucClick;

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }

        public override void SetupDialog(Android.App.Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);

            // Back presses and outside touches cannot dismiss the dialog, so the Close command is
            // the only way out.
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
        }

        /// <summary>
        /// Bindable state for the dialog layout; the commands are assigned by the fragment in
        /// OnCreateView.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _Close;

            public MvxCommand Close
            {
                get { return _Close; }
                set { SetProperty(ref _Close, value); }
            }

            private MvxCommand _ReadingClick;

            public MvxCommand ReadingClick
            {
                get { return _ReadingClick; }
                set { SetProperty(ref _ReadingClick, value); }
            }

            private string _Title;
            public string Title
            {
                get { return _Title; }
                set { SetProperty(ref _Title, value); }
            }

            private TaskCompleteDetailsInfo _Data;

            public TaskCompleteDetailsInfo Data
            {
                get { return _Data; }
                set { SetProperty(ref _Data, value); }
            }

            /// <summary>
            /// This property does not raise change notifications; it is only read by Close.
            /// </summary>
            public TaskCompleteInfo ResultData { get; set; }

            private bool _TaskState;

            public bool TaskState
            {
                get { return _TaskState; }
                set { SetProperty(ref _TaskState, value); }
            }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                TaskState = parameters.Data["taskState"].ToBoolean();
            }

            private string _ReadingText = "阅读";
            public string ReadingText
            {
                get { return _ReadingText; }
                set { SetProperty(ref _ReadingText, value); }
            }

            /// <summary>
            /// Derived from TaskState and raised only through RefreshOfOnlyRead.
            /// </summary>
            public bool IsShowReading
            {
                get
                {
                    return !TaskState;
                }
            }

            public void RefreshOfOnlyRead()
            {
                RaisePropertyChanged(nameof(IsShowReading));
            }

            private InputReadTaskModel _InputReadData;

            public InputReadTaskModel InputReadData
            {
                get { return _InputReadData; }
                set { SetProperty(ref _InputReadData, value); }
            }


        }
    }
}
