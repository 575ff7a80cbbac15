/*
 * Runs a quiz dialog that shows the questions of a TaskCompleteDetailsInfo, passed in the fragment
 * arguments, one per ViewPager page, with each page listing its answers in a RecyclerView. Taps on
 * answers collect answer ids in Model.MationData: single choice replaces the selection and multi
 * choice toggles ids in and out. The next button copies that selection into the answer entry for
 * the current question (Tbid, which OnPageSelected keeps in step) and moves forward. On the last
 * page it subscribes to the sensor service, and the first sensor event sends the answers with a
 * step count to the server. The result opens a completion fragment, whose SucClick is passed on
 * through this dialog's SucClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Hardware;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetStd;
using NetStd.Interface.Entity;
using tourism_android.Controls;
using tourism_android.Model;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Services;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded.TourismWeb;
using AndroidApp = Android.App;
using AndroidOS = Android.OS;
using AndroidView = Android.Views;

namespace tourism_android.View
{
    /// <summary> 探索地图任务答题页 </summary>
    public class Explore_Map_Task_Answer_Page_Dialog : DialogFragmentBase<Explore_Map_Task_Answer_Page_Dialog.Model>, ViewPager.IOnPageChangeListener
    {
        /// <summary>
        /// Pager with one page per question; OnPageSelected listens to it, and NewAnswer reads and
        /// moves its current item.
        /// </summary>
        private IndexTabViewPage ListView;
        /// <summary>
        /// The answer button tapped last; in single choice it is the highlighted one, so the next
        /// tap can reset its colors. Nothing here clears it when the page changes.
        /// </summary>
        private QMUIRoundButton button;

        /// <inheritdoc />
        public override void Free()
        {
            // Also detaches AccuracyChange, so a submit still waiting for a sensor event does not
            // run after the dialog is freed.
            ListView.DisposeEx();
            ListView = null;
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
        }

        /// <inheritdoc />
        public override void OnCreate(AndroidOS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Applies the no-animation dialog theme before any view is created.
            SetStyle(StyleNormal, Resource.Style.DialogNoAnimTHeme);
        }

        /// <inheritdoc />
        public override AndroidView.View OnCreateView(AndroidView.LayoutInflater inflater, AndroidView.ViewGroup container, AndroidOS.Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.Explore_Map_Task_Answer_Page_Dialog, null);

            ListView = view.FindViewById<IndexTabViewPage>(Resource.Id.ListView);
            ListView.AddOnPageChangeListener(this);

            TaskCompleteDetailsInfo data;
            // The caller stores the task under this class's simple name, wrapped in
            // SerializableModel; when it is absent, a new TaskCompleteDetailsInfo is used instead.
            var datas = this.Arguments.GetSerializable(Class.SimpleName);
            if (datas.IsNull())
            {
                data = new TaskCompleteDetailsInfo();
            }
            else
            {
                data = ((tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<TaskCompleteDetailsInfo>)datas).Model;
            }

            // With one question the button starts as "提交", and with more it starts as "下一题", which
            // NewAnswer later changes. Tbid and IsMore start from the first question, and
            // Pedometer stays 0 until AccuracyChange fills it.
            ViewModel = new Model
            {
                Close = new MvxCommand(Close),
                NewAnswer = new MvxCommand(NewAnswer),
                Data = data,
                NewTitle = data.AnswerTitleList.Count <= 1 ? "提交" : "下一题",
                Title = "答题",
                InputData = new InputAnswerTaskModel
                {
                    TaskId = data.TaskId,
                    Pedometer = 0,
                    IfFlowerConfusingLock = false,
                    AnswerInformationList = new List<AnswerInformationInfo>()
                },
                MationData = new List<string>(),
                Tbid = data.AnswerTitleList.Count <= 0 ? "" : data.AnswerTitleList[0].TitleId,
                IsMore = data.AnswerTitleList.Count > 0 ? data.AnswerTitleList[0].IsMore : false
            };
            // The pager is filled only after ViewModel exists, because the bind handler reads
            // ViewModel.InputData.
            PullData_ViewPager();
            return view;
        }

        private void NewAnswer()
        {
            // With nothing selected, a message is shown and hidden 300 ms later, and the page does
            // not change.
            if (ViewModel.MationData.Count <= 0)
            {
                ShowDialog("请选择答案！！", 3);
                View?.PostDelayed(() => { HideDialog(); }, 300L);
                return;
            }
            // AnswerInformationList gets its entries from PagerAdapter_OnAdapterBind as pages bind, so the
            // current question is normally present here; if it is missing, the selection is not
            // stored but the page still advances.
            var index = ViewModel.InputData.AnswerInformationList.FindIndex(T => T.TbId == ViewModel.Tbid);
            if (index >= 0)
            {
                // The list itself is stored, not copied; MationData gets a new list further down,
                // so later taps do not alter the saved answer.
                ViewModel.InputData.AnswerInformationList[index].OptionList = ViewModel.MationData;
            }
            // CurrentItem is zero-based. With 3 questions, page 2 is last (2+1==3) and submits;
            // page 1 (1+2==3) advances and relabels the button "提交"; page 0 advances and keeps
            // "下一题".
            if (ListView.CurrentItem + 1 == ViewModel.Data.AnswerTitleList.Count)
            {
                // Submitting only registers for a sensor event; the request itself is sent from
                // AccuracyChange.
                Updata();
                return;
            }
            else if (ListView.CurrentItem + 2 == ViewModel.Data.AnswerTitleList.Count)
            {
                ViewModel.NewTitle = "提交";
            }
            else
            {
                ViewModel.NewTitle = "下一题";
            }
            ViewModel.MationData = new List<string>();
            // Jumps without animation; OnPageSelected then updates Tbid and IsMore for the new
            // question.
            ListView.SetCurrentItem((ListView.CurrentItem + 1), false);
        }

        /// <summary> 计步变化时间回调 </summary>
        private void AccuracyChange(object sender, SensorChangedEventArgs e)
        {
            // Unsubscribes first, so only the first event after Updata sends the answers.
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
            // The first sensor value, truncated to int, is handed to StepsForSharedPreferences,
            // and its DifferenceCount becomes the step count submitted with the answers.
            var stepsForShared = new StepsForSharedPreferences(Context, true, (int)e.Event.Values[0]);
            ViewModel.InputData.Pedometer = stepsForShared.Data.DifferenceCount;
            // The request runs through CallTokenServiceForFunction with a token-bearing client,
            // and errors are shown by ShowMsgForException.
            this.CallTokenServiceForFunction(async token =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                var reslut = await client.CompleteTaskForAnswerAsync(ViewModel.InputData);
                // The result is applied on the UI thread through View.Post; if the view is already
                // gone, nothing is posted.
                View?.Post(() =>
                {
                    ViewModel.ResultData = reslut.Data;
                    var datas = new AnswerCompleteForTaskId
                    {
                        TaskCompleteDataInfo = ViewModel.ResultData,
                        TaskCompleteDetailsDataInfo = ViewModel.Data
                    };
                    // This dialog is dismissed before the completion fragment is shown, and that
                    // fragment receives both the server result and the original task data.
                    Dismiss();
                    var fragment = new Explore_Map_Task_Answer_Complete
                    {
                        Arguments = new AndroidOS.Bundle()
                    };
                    // Removing before adding keeps the handler from being attached twice.
                    fragment.SucClick -= Explore_Map_Task_Answer_Complete_SucClick;
                    fragment.SucClick += Explore_Map_Task_Answer_Complete_SucClick;
                    fragment.Arguments.PutSerializable(fragment.Class.SimpleName, new tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<AnswerCompleteForTaskId>(datas));
                    this.Activity.SupportFragmentManager.BeginTransaction().Remove(fragment).Commit();
                    fragment.Show(this.Activity.SupportFragmentManager, fragment.Class.SimpleName);
                });
            }, (error) =>
            {
                error.ShowMsgForException(this);
            });
        }

        private void Updata()
        {
            // Unsubscribing then subscribing keeps a single AccuracyChange registration, even if
            // submit is pressed again before a sensor event arrives.
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
            AppBase.GetService<SensorService>().SensorChanged += AccuracyChange;
        }

        /// <inheritdoc />
        public override void OnResume()
        {
            base.OnResume();          
        }

        /// <summary>
        /// Re-raises with ViewModel.ResultData, which AccuracyChange set, rather than the
        /// completion fragment's own argument, then dismisses.
        /// </summary>
        private void Explore_Map_Task_Answer_Complete_SucClick(object sender, TaskCompleteInfo e)
        {
            SucClick?.Invoke(sender, ViewModel.ResultData);
            Dismiss();
        }

        /// <summary> 回调事件 </summary>
        public event EventHandler<TaskCompleteInfo> SucClick;

        /// <summary> 拉取数据 </summary>
        private void PullData_ViewPager()
        {
            // Builds one page per AnswerTitleInfo from the item cell layout;
            // PagerAdapter_OnAdapterBind fills each page as it is bound.
            var pagerAdapter = new MvxPagerAdapter<AnswerTitleInfo>(this.Context, BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Explore_Map_Task_Answer_Page_Dialog_Item_Cell,
                ItemsSource = ViewModel.Data.AnswerTitleList,
            };
            pagerAdapter.OnAdapterBind -= PagerAdapter_OnAdapterBind;
            pagerAdapter.OnAdapterBind += PagerAdapter_OnAdapterBind;
            ListView.SetAdapterForViewPager(pagerAdapter);
            ListView.Adapter.NotifyDataSetChanged();
        }

        /// <summary> vp单选 </summary>
        private void PagerAdapter_OnAdapterBind(object sender, MvxAdapterBindEventArgs<AnswerTitleInfo> e)
        {
            // Each bound question gets one answer entry keyed by TitleId, and the lookup stops a
            // rebound page from adding a duplicate. NewAnswer writes the selection into these
            // entries.
            var itemInfo = ViewModel.InputData.AnswerInformationList.FirstOrDefault(T => T.TbId == e.Item.TitleId);
            if (itemInfo.IsNull())
            {
                ViewModel.InputData.AnswerInformationList.Add(new AnswerInformationInfo
                {
                    OptionList = new List<string>(),
                    TbId = e.Item.TitleId
                });
            }
            var more = e.View.FindViewById<QMUIRoundButton>(Resource.Id.more);
            // Labels the page as multi choice ("多选") or single choice ("单选") from the question's
            // IsMore.
            more.Text = e.Item.IsMore ? "多选" : "单选";
            var recyclerView = e.View.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            recyclerView.HasFixedSize = true;
            recyclerView.NestedScrollingEnabled = false;
            recyclerView.SetLayoutManager(new LinearLayoutManager(this.Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = true
            });
            // A fresh answer adapter is created on each bind. Its ItemsSource is set in an action
            // posted to the dialog's view, and NotifyItemRangeInserted announces all answers at
            // once.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<AnswerInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Explore_Map_Task_Answer_Page_Dialog_AnswerItem_Cell,
            });
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<AnswerInfo>>().MvxViewHolderBound += Explore_Map_Task_Answer_Page_Dialog_MvxViewHolderBound;
            this.View.Post(() =>
            {
                recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<AnswerInfo>>().ItemsSource = e.Item.AnswerList;
                recyclerView.GetAdapter().NotifyItemRangeInserted(0, e.Item.AnswerList.Count);
            });
        }

        /// <summary> 内容视图初始化加载后的回调 </summary>
        private void Explore_Map_Task_Answer_Page_Dialog_MvxViewHolderBound(MvxViewHolderBoundEventArgs<AnswerInfo> obj)
        {
            var itemView = obj.Holder.ItemView.FindViewById<QMUIRoundButton>(Resource.Id.itemTitle);
            // Tags the button with its AnswerInfo so ItemView_Click can tell which answer was
            // tapped. Unsubscribing before subscribing keeps a recycled holder from getting two
            // click handlers.
            itemView.CreateViewTag(obj.DataContext);
            itemView.Click -= ItemView_Click;
            itemView.Click += ItemView_Click;
        }

        /// <summary> 内容视图的点击事件 </summary>
        private void ItemView_Click(object sender, EventArgs e)
        {
            var item = sender.GetViewTag<AnswerInfo>();
            // IsMore follows the current page, so the mode is that of the question on screen.
            if (!ViewModel.IsMore)
            {
                // In single choice, the previously highlighted button is reset to grey, the
                // selection becomes only this answer, and this button is highlighted green.
                button?.SetGradientDrawable(Android.Graphics.Color.ParseColor("#B2B2B2"), Android.Graphics.Color.ParseColor("#FFFFFF"), Android.Graphics.Color.ParseColor("#222222"));
                ViewModel.MationData = new List<string> { item.Item.AnswerId };
                (sender as QMUIRoundButton)?.SetGradientDrawable(Android.Graphics.Color.ParseColor("#47DFA0"), Android.Graphics.Color.ParseColor("#D0FFE3"), Android.Graphics.Color.ParseColor("#47DFA0"));
                // Tapping the highlighted button again unselects it: its colors reset, the
                // selection empties and no button is remembered.
                if (button == sender as QMUIRoundButton)
                {
                    button?.SetGradientDrawable(Android.Graphics.Color.ParseColor("#B2B2B2"), Android.Graphics.Color.ParseColor("#FFFFFF"), Android.Graphics.Color.ParseColor("#222222"));
                    ViewModel.MationData = new List<string>();
                    button = null;
                    return;
                }
                button = sender as QMUIRoundButton;
            }
            else
            {
                // Multi choice toggles: an id not yet in MationData is added and highlighted, and
                // one already present is removed and greyed. For example, taps on A, B, A leave
                // [B].
                var info = ViewModel.MationData.FirstOrDefault(T => T == item.Item.AnswerId);
                if (info.IsNull())
                {
                    ViewModel.MationData.Add(item.Item.AnswerId);
                    (sender as QMUIRoundButton)?.SetGradientDrawable(Android.Graphics.Color.ParseColor("#47DFA0"), Android.Graphics.Color.ParseColor("#D0FFE3"), Android.Graphics.Color.ParseColor("#47DFA0"));
                }
                else
                {
                    ViewModel.MationData.Remove(item.Item.AnswerId);
                    (sender as QMUIRoundButton)?.SetGradientDrawable(Android.Graphics.Color.ParseColor("#B2B2B2"), Android.Graphics.Color.ParseColor("#FFFFFF"), Android.Graphics.Color.ParseColor("#222222"));
                }
                button = sender as QMUIRoundButton;
            }
        }

        /// <summary> DialogFragment 处置 </summary>
        public override void SetupDialog(AndroidApp.Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);
            // Back and outside touches cannot cancel the dialog, so in this code it closes through
            // the Close command, the submit flow or the completion callback.
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
        }

        /// <summary> 关闭弹窗 </summary>
        private void Close()
        {
            Dismiss();
        }

        /// <inheritdoc />
        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }

        /// <inheritdoc />
        public void OnPageScrollStateChanged(int state)
        {

        }

        /// <inheritdoc />
        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {

        }

        /// <inheritdoc />
        public void OnPageSelected(int position)
        {
            // Keeps Tbid and IsMore matching the shown question, which NewAnswer and
            // ItemView_Click both rely on.
            ViewModel.Tbid = ViewModel.Data.AnswerTitleList[position].TitleId;
            ViewModel.IsMore = ViewModel.Data.AnswerTitleList[position].IsMore;
        }

        /// <summary> 数据模型 </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _Close;
            private MvxCommand _NewAnswer;
            private string _NewTitle;
            private string _Title;
            private TaskCompleteDetailsInfo _Data;
            /// <summary>
            /// Request body sent on submit: the task id, step count and one answer entry per bound
            /// question.
            /// </summary>
            private InputAnswerTaskModel _InputData;
            /// <summary>
            /// Answer ids chosen on the current page; it is replaced by a new list when the page
            /// advances.
            /// </summary>
            private List<string> _MationData;
            /// <summary>
            /// TitleId of the question on screen, used by NewAnswer to find its answer entry.
            /// </summary>
            private string _Tbid;
            /// <summary>
            /// Whether the question on screen allows several answers; ItemView_Click chooses its
            /// mode from this.
            /// </summary>
            private bool _IsMore;

            /// <inheritdoc />
            public MvxCommand Close
            {
                get => _Close;
                set => SetProperty(ref _Close, value);
            }

            /// <inheritdoc />
            public MvxCommand NewAnswer
            {
                get => _NewAnswer;
                set => SetProperty(ref _NewAnswer, value);
            }

            /// <inheritdoc />
            public string NewTitle
            {
                get => _NewTitle;
                set => SetProperty(ref _NewTitle, value);
            }

            /// <inheritdoc />
            public string Title
            {
                get => _Title;
                set => SetProperty(ref _Title, value);
            }

            /// <inheritdoc />
            public TaskCompleteDetailsInfo Data
            {
                get => _Data;
                set => SetProperty(ref _Data, value);
            }

            /// <inheritdoc />
            public InputAnswerTaskModel InputData
            {
                get => _InputData;
                set => SetProperty(ref _InputData, value);
            }

            /// <inheritdoc />
            public List<string> MationData
            {
                get => _MationData;
                set => SetProperty(ref _MationData, value);
            }

            /// <inheritdoc />
            public string Tbid
            {
                get => _Tbid;
                set => SetProperty(ref _Tbid, value);
            }

            /// <inheritdoc />
            public bool IsMore
            {
                get => _IsMore;
                set => SetProperty(ref _IsMore, value);
            }

            /// <inheritdoc />
            public TaskCompleteInfo ResultData { get; set; }
        }
    }
}
