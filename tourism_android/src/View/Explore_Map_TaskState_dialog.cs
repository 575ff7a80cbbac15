/*
 * Shows the user's task progress for one scenic area in a transparent dialog. Once the view
 * exists, the dialog subscribes to the sensor service. The first reading it gets unsubscribes the
 * handler, builds a step record from that reading and passes the record's initial total to
 * LoadingData. LoadingData fetches the task status for ScenicId and, on the UI thread, fills the
 * model, sets the title, chooses whether the rank part is shown and computes three capped
 * percentages. DetailRanking opens a ranking dialog for the same scenic id, and OnDestroyView
 * drops the sensor handler.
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
using MultiplePlatform.Tool;
using NetStd;
using System;
using System.Collections.Generic;
using Tourism.STD;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded.TourismWeb;
using tourism_android.Services;
using tourism_android.Tool;
using MvvmCross;
using tourism_android.Mvvm;

namespace tourism_android.View
{
    public class Explore_Map_TaskState_dialog : DialogFragmentBase<Explore_Map_TaskState_dialog.Model>
    {
        public override void Free()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(DialogFragment.StyleNormal, Resource.Style.TransparentDialog);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            Android.Views.View view = this.BindingInflate(Resource.Layout.layout_Explore_Map_TaskState_dialog, null);
            // The commands are assigned after inflation through SetProperty, which raises
            // PropertyChanged so the bound layout picks them up.
            ViewModel.Close = new MvxCommand(Close);
            ViewModel.DetailRanking = new MvxCommand(DetailRanking);
            return view;
        }

        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Removing before adding keeps exactly one subscription if the view is created again,
            // so one sensor reading starts one load.
            AppBase.GetService<SensorService>().SensorChanged -= StepsForSharedPreferences_SensorChanged;
            AppBase.GetService<SensorService>().SensorChanged += StepsForSharedPreferences_SensorChanged;
        }

        #region 私有方法

        private void LoadingData(int count)
        {
            // The request runs with a token handed to the async callback; failures reach the
            // second callback, which shows the exception message.
            ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                var result = await client.GetUserTaskStatusAsync(ViewModel.ScenicId);
                // Model updates are posted to the view's UI thread; when View is already null the
                // result is dropped.
                View?.Post(() =>
                   {
                       ViewModel.Data = result.Data;
                       // The server's TaskRuningNum is replaced by the step count passed in from
                       // the sensor handler.
                       ViewModel.Data.TaskRuningNum = count;
                       // Only a Progress of exactly 100 shows the rank part; IsNotShowRank has no
                       // setter, so RefreshOfOnlyRead raises its change by hand in both branches.
                       if (ViewModel.Data.Progress == 100)
                       {
                           ViewModel.IsShowRank = true;
                           ViewModel.RefreshOfOnlyRead();
                       }
                       else
                       {
                           ViewModel.IsShowRank = false;
                           ViewModel.RefreshOfOnlyRead();
                       }

                       // Setting fields inside Data, such as TaskRuningNum, raises no
                       // notification, so every binding is refreshed at once.
                       ViewModel.RaiseAllPropertiesChanged();

                       // Each ratio is rounded to two decimals, halves away from zero, and then
                       // scaled to a whole percent: 1 of 4 gives 0.25, which becomes 25. A ratio
                       // above 1, such as 5 of 4, gives 125 and is capped to 100 below.
                       int _taskMerchant = (int)(Math.Round((double)ViewModel.Data.TaskOverNum / ViewModel.Data.TaskTotalNum, 2, MidpointRounding.AwayFromZero) * 100);
                       int _taskIntegralMerchant = (int)(Math.Round((double)ViewModel.Data.TaskIntegral / ViewModel.Data.TaskTotalIntegral, 2, MidpointRounding.AwayFromZero) * 100);
                       int _collectionNumMerchant = (int)(Math.Round((double)ViewModel.Data.CollectionNum / ViewModel.Data.CollectionTotalNum, 2, MidpointRounding.AwayFromZero) * 100);
                       ViewModel.ProgressData = new ProgressData()
                       {
                           TaskProgress = _taskMerchant > 100 ? 100 : _taskMerchant,
                           IntegralProgress = _taskIntegralMerchant > 100 ? 100 : _taskIntegralMerchant,
                           CollectionProgress = _collectionNumMerchant > 100 ? 100 : _collectionNumMerchant
                       };
                       // The title shows the server's task status text.
                       ViewModel.Title = result.Data.TaskStatus;
                   });
            }, (error) =>
            {
                error?.ShowMsgForException(this, true);
            });
        }

        #endregion 私有方法

        #region 指定方法

        /// <summary>
        /// The handler removes itself first, so only the first reading is used; Values[0] is
        /// truncated to int. The completion dialog builds the same record with true, and this one
        /// builds it with false.
        /// </summary>
        private void StepsForSharedPreferences_SensorChanged(object sender, SensorChangedEventArgs e)
        {
            AppBase.GetService<SensorService>().SensorChanged -= StepsForSharedPreferences_SensorChanged;
            StepsForSharedPreferences info = new StepsForSharedPreferences(Context, false, (int)e.Event.Values[0]);
            LoadingData(info.Data.TotalInitialCount);
        }

        private void DetailRanking()
        {
            Explore_Map_Ranking_Dialog dialog = new Explore_Map_Ranking_Dialog
            {
                Arguments = new Bundle()
            };
            // The scenic id goes to the ranking dialog under the "sceniceId" key, the same key
            // Model.InitFromBundle reads.
            dialog.CreateRequestParam(new MvxViewModelRequest<Explore_Map_Ranking_Dialog.Model>() { ParameterValues = new Dictionary<string, string>() { { "sceniceId", ViewModel.ScenicId } } });
            // A remove transaction is committed for the new instance before Show adds it, tagged
            // with its class's simple name.
            Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
            dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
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
            base.OnDismiss(dialog);
        }

        public override void OnDestroyView()
        {
            // Unsubscribing here stops a reading that arrives after the view is gone from starting
            // a load.
            AppBase.GetService<SensorService>().SensorChanged -= StepsForSharedPreferences_SensorChanged;
            base.OnDestroyView();
        }

        #endregion 虚方法

        /// <summary>
        /// 数据模型
        /// </summary>
        public class Model : MvxViewModel
        {
            #region 字段

            private MvxCommand _Close;
            private string _Title;
            private TaskForUserCompleteInfo _Data;
            private MvxCommand _DetailRanking;
            private ProgressData _ProgressData;
            private bool _IsShowRank;

            #endregion 字段

            #region 属性

            /// <summary>
            /// 关闭事件
            /// </summary>
            public MvxCommand Close { get => _Close; set => SetProperty(ref _Close, value); }

            /// <summary>
            /// 标题
            /// </summary>
            public string Title { get => _Title; set => SetProperty(ref _Title, value); }

            /// <summary>
            /// 任务列表数据
            /// </summary>
            public TaskForUserCompleteInfo Data { get => _Data; set => SetProperty(ref _Data, value); }

            /// <summary>
            /// 查看排名
            /// </summary>
            public MvxCommand DetailRanking { get => _DetailRanking; set => SetProperty(ref _DetailRanking, value); }

            /// <summary>
            /// 景区Id
            /// </summary>
            public string ScenicId { get; set; }

            #endregion 属性

            #region 构造函数

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // Callers must supply "sceniceId"; the dictionary indexer throws when that key is
                // missing.
                this.ScenicId = parameters.Data["sceniceId"];
            }

            #endregion 构造函数

            #region 计算属性

            /// <summary>
            /// Holds the three 0 to 100 percentages computed in LoadingData; the whole object is
            /// replaced on each load.
            /// </summary>
            public ProgressData ProgressData { get => _ProgressData; set => SetProperty(ref _ProgressData, value); }

            public bool IsShowRank { get => _IsShowRank; set => SetProperty(ref _IsShowRank, value); }

            /// <summary>
            /// 是否显示奖杯
            /// </summary>
            public bool IsNotShowRank { get => !IsShowRank; }

            #endregion 计算属性

            #region 私有方法

            /// <summary>
            /// Must be called after IsShowRank changes, because the computed IsNotShowRank raises
            /// no notification of its own.
            /// </summary>
            public void RefreshOfOnlyRead()
            {
                RaisePropertyChanged("IsNotShowRank");
            }

            #endregion 私有方法
        }

        /// <summary>
        /// A plain holder with no change notification, so bindings only see new values when
        /// ProgressData itself is reassigned.
        /// </summary>
        public class ProgressData
        {
            public int TaskProgress { get; set; }
            public int IntegralProgress { get; set; }
            public int CollectionProgress { get; set; }
        }
    }
}
