/*
 * Completes an answer task through the integral unlock, sending a step count with it. OnCreateView
 * reads the task details from Arguments and wires the IntegralUnlock command. That command
 * subscribes to the sensor service. The first reading unsubscribes the handler, builds a step
 * record from the reading and submits CompleteTaskForAnswerAsync with the record's DifferenceCount
 * and the task id. On the UI thread the dialog then raises SucClick with the result and dismisses.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Hardware;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using NetStd;
using System;
using Tourism.STD;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded.TourismWeb;
using tourism_android.Services;
using Java.Interop;
using tourism_android.Tool;
using tourism_android.Mvvm;

namespace tourism_android.View
{
    public class Explore_Map_Task_Answer_Complete_Integral : DialogFragmentBase<Explore_Map_Task_Answer_Complete_Integral.Model>
    {
        public override void Free()
        {
            // Removing the handler here stops a pending unlock from submitting after Free.
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
        }

        #region 成功事件

        public event EventHandler<TaskCompleteInfo> SucClick;

        #endregion 成功事件

        #region 虚方法

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(DialogFragment.StyleNormal, Resource.Style.TransparentDialog);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            Android.Views.View view = this.BindingInflate(Resource.Layout.layout_Explore_Map_Task_Answer_Complete_Integral, null);
            var getPar = Arguments.GetSerializable(base.Class.SimpleName);
            // Without an argument, an empty TaskCompleteDetailsInfo is used, so TaskId keeps its
            // default value.
            TaskCompleteDetailsInfo taskCompleteDetailsInfo = getPar.IsNull() ? new TaskCompleteDetailsInfo() { } : ((SerializableModel<TaskCompleteDetailsInfo>)getPar).Model;
            ViewModel = new Model()
            {
                IntegralUnlock = new MvxCommand(IntegralUnlock),
                TaskDetailsInfo = taskCompleteDetailsInfo
            };
            return view;
        }

        #endregion 虚方法

        #region 指定方法

        private void AccuracyChange(object sender, SensorChangedEventArgs e)
        {
            // Only the first reading after a tap is used; the handler removes itself before
            // submitting.
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;

            // The record is built with true, whereas the task-state dialog builds it with false.
            StepsForSharedPreferences info = new StepsForSharedPreferences(Context, true, (int)e.Event.Values[0]);

            ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                // IfFlowerConfusingLock is always sent as true, and Pedometer carries the step
                // difference from the record.
                var result = await client.CompleteTaskForAnswerAsync(new InputAnswerTaskModel
                {
                    IfFlowerConfusingLock = true,
                    Pedometer = info.Data.DifferenceCount,
                    TaskId = ViewModel.TaskDetailsInfo.TaskId
                });
                // Back on the UI thread, listeners get an empty-string sender and the result data
                // before the dialog is dismissed.
                View?.Post(() =>
                {
                    SucClick?.Invoke("", result.Data);
                    Dismiss();
                });
            }, (error) =>
            {
                error?.ShowMsgForException(this, true);
            });
        }

        private void IntegralUnlock()
        {
            // Remove-then-add keeps one subscription, so repeated taps submit once per reading.
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
            AppBase.GetService<SensorService>().SensorChanged += AccuracyChange;
        }

        #endregion 指定方法

        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
        }

        #region 私有方法

        private void Close()
        {
            Dismiss();
        }

        #endregion 私有方法

        #region 重写方法

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }

        #endregion 重写方法

        /// <summary>
        /// 数据模型
        /// </summary>
        public class Model : MvxViewModel
        {
            #region 字段

            private MvxCommand _IntegralUnlock;
            private TaskCompleteDetailsInfo _TaskDetailsInfo;

            #endregion 字段

            #region 属性

            /// <summary>
            /// 积分解锁
            /// </summary>
            public MvxCommand IntegralUnlock { get => _IntegralUnlock; set => SetProperty(ref _IntegralUnlock, value); }

            /// <summary>
            /// 任务实体参数
            /// </summary>
            public TaskCompleteDetailsInfo TaskDetailsInfo { get => _TaskDetailsInfo; set => SetProperty(ref _TaskDetailsInfo, value); }

            #endregion 属性
        }
    }
}
