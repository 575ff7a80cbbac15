/*
 * Shows one task's details and lets the user start answering only near the task point.
 * OnCreateView reads a serialized TaskCompleteDetailsInfo from Arguments and builds a fresh Model
 * from it. For a task not yet answered, BeganAnswer subscribes to the global location service. The
 * first usable fix is measured against the task's coordinates and trigger radius, which leads
 * either to an error toast or to the answer page dialog. When that page reports success, this
 * dialog closes and forwards the result through SucClick.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Amap.Api.Maps.Model;
using Java.Interop;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Tool;
using NetStd;
using System;
using System.Collections.Generic;
using Tourism.STD.Models.Phone.SceniceMap;
using Tourism.STD;
using MultiplePlatform.Entity;
using TourismEmbedded.TourismWeb;
using Com.Amap.Api.Maps;
using MultiplePlatform;
using tourism_android.Services;
using Android.Hardware;
using tourism_android.Tool;
using Microsoft.Extensions.Logging;
using tourism_android.Mvvm;

namespace tourism_android.View
{
    /// <summary>
    /// 任务开始页面
    /// </summary>
    public class Explore_Map_Task_Answer : DialogFragmentBase<Explore_Map_Task_Answer.Model>
    {
        #region 成功事件

        /// <summary>
        /// Raised after the answer page succeeds, carrying that page's sender and TaskCompleteInfo.
        /// </summary>
        public event EventHandler<TaskCompleteInfo> SucClick;

        #endregion 成功事件
        public override void Free()
        {
        }
        #region 虚方法

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(DialogFragment.StyleNormal, Resource.Style.TransparentDialog);
        }

        public override void SetupDialog(Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);
            // Back presses and outside touches cannot dismiss the dialog; only the Close command
            // or the success path closes it.
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            Android.Views.View view = this.BindingInflate(Resource.Layout.layout_Explore_Map_Task_Answer, null);
            // Callers store a SerializableModel under this class's simple name; without it Data
            // stays null and the title falls back to "答题".
            var getPar = Arguments.GetSerializable(base.Class.SimpleName);
            var data = getPar.IsNull() ? null : ((SerializableModel<TaskCompleteDetailsInfo>)getPar).Model;

            // ViewModel is replaced with a new Model. AnwserTitle becomes "已答题" only when data
            // exists and TaskState is true.
            ViewModel = new Model()
            {
                Close = new MvxCommand(Close),
                BeganAnswer = new MvxCommand(BeganAnswer),
                Data = data.IsNull() ? null : data,
                Title = data.IsNull() ? "答题" : data.TaskTitle,
                AnwserTitle = !data.IsNull() && data.TaskState ? "已答题" : "答题"
            };
            return view;
        }

        #endregion 虚方法

        private void GetLocationService()
        {
            // Remove-then-add keeps one location subscription even if the start button is tapped
            // repeatedly.
            Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
            Context.CallAMapLocationForGlobalService().OnLocation += GetMyLocation_OnLocation;
        }

        private void GetMyLocation_OnLocation(object sender, LocationEventArgs e)
        {
            // Fixes with an error code or a non-positive latitude or longitude are skipped, and
            // the handler stays subscribed for the next fix.
            if (e.ErrorCode != 0)
            {
                return;
            }
            if (e.Latitude <= 0 || e.Longitude <= 0)
            {
                return;
            }
            // The straight-line distance from the fix to the task point is compared with
            // RadiusForTrigger. For example, a distance of 120 against a radius of 100 shows the
            // toast, while 80 opens the answer page.
            LatLng Destinationtolatlng = new LatLng((double)ViewModel.Data.Lat, (double)ViewModel.Data.Lng);
            var returnValue = AMapUtils.CalculateLineDistance(new LatLng(e.Latitude, e.Longitude), Destinationtolatlng);
            if (returnValue > ViewModel.Data.RadiusForTrigger)
            {
                this.ShowErrToast("您当前距离任务点较远，请到任务范围内再试!");
            }
            else
            {
                Explore_Map_Task_Answer_Page_Dialog dialog = new Explore_Map_Task_Answer_Page_Dialog
                {
                    Arguments = new Bundle()
                };
                dialog.SucClick -= Explore_Map_Task_Answer_Page_Dialog_CloseClick;
                // The answer page's success leads back to this dialog, which closes and forwards
                // the result.
                dialog.SucClick += Explore_Map_Task_Answer_Page_Dialog_CloseClick;
                // The task data is passed to the page under the page's own simple name, the key
                // convention this dialog also reads.
                dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new SerializableModel<TaskCompleteDetailsInfo>(ViewModel.Data));
                Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
                dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
            }
            // After one usable fix is handled, the subscription ends, so a retry needs another tap
            // on BeganAnswer.
            Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
        }

        #region 指定方法

        private void BeganAnswer()
        {
            // Nothing happens without task data or when TaskState marks the task as already
            // answered.
            if (ViewModel.Data.IsNull() || ViewModel.Data.TaskState)
            {
                return;
            }
            this.GetLocationService();
        }

        private void Explore_Map_Task_Answer_Page_Dialog_CloseClick(object sender, TaskCompleteInfo e)
        {
            this.Dismiss();
            SucClick?.Invoke(sender, e);
        }

        private void Close()
        {
            Dismiss();
        }

        #endregion 指定方法

        #region 虚方法

        //当Dialog被取消显示时， 在onDetach()之前调用。
        public override void OnDismiss(IDialogInterface dialog)
        {
            // Unsubscribing on dismiss keeps a late fix from opening the answer page for a closed
            // dialog.
            Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
            base.OnDismiss(dialog);
        }

        #endregion 虚方法

        /// <summary>
        /// 数据模型
        /// </summary>
        public class Model : MvxViewModel
        {
            #region 字段

            private MvxCommand _Close;
            private MvxCommand _BeganAnswer;
            private string _Title;
            private string _AnwserTitle;
            private TaskCompleteDetailsInfo _Data;

            #endregion 字段

            #region 属性

            /// <summary>
            /// 关闭事件
            /// </summary>
            public MvxCommand Close { get => _Close; set => SetProperty(ref _Close, value); }

            /// <summary>
            /// 开始答题
            /// </summary>
            public MvxCommand BeganAnswer { get => _BeganAnswer; set => SetProperty(ref _BeganAnswer, value); }

            /// <summary>
            /// 标题
            /// </summary>
            public string Title { get => _Title; set => SetProperty(ref _Title, value); }

            /// <summary>
            /// 答题
            /// </summary>
            public string AnwserTitle { get => _AnwserTitle; set => SetProperty(ref _AnwserTitle, value); }

            /// <summary>
            /// 数据
            /// </summary>
            public TaskCompleteDetailsInfo Data { get => _Data; set => SetProperty(ref _Data, value); }

            #endregion 属性
        }
    }
}
