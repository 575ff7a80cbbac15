/*
 * Shows a dialog that cannot be cancelled and lists the results of a map task's answers. It reads
 * an AnswerCompleteForTaskId from its Arguments, or falls back to empty data. Each entry of
 * TaskCompleteDataInfo.AnswerCompleteList fills a cell in a four-column grid, and each cell's
 * status button is coloured as it binds. Close reports an empty result, while AnswerAgain and
 * IntegralUnlock pass TaskCompleteDetailsDataInfo to a follow-up dialog and dismiss this one.
 * Results from those dialogs are relayed through this dialog's own SucClick event, so a caller
 * only needs to subscribe here.
 */
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using System;
using System.Collections.Generic;
using tourism_android.Model;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Java.IO;
using Android.App;
using Android.Views.Animations;
using MvvmCross.Platforms.Android;
using Android.Animation;
using tourism_android.Mvvm;
using Tourism.STD.Models.Phone.SceniceMap;
using Android.Content;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Android.Graphics;

namespace tourism_android.View
{
    public class Explore_Map_Task_Answer_Complete : DialogFragmentBase<Explore_Map_Task_Answer_Complete.Model>
    {
        /// <summary>
        /// Bound state for the dialog layout; OnCreateView sets every value once when it builds the
        /// Model.
        /// </summary>
        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            private MvxCommand _Close;
            /// <summary>
            /// 关闭
            /// </summary>
            public MvxCommand Close
            {
                set { SetProperty(ref _Close, value); }
                get { return _Close; }
            }

            private MvxCommand _IntegralUnlock;
            /// <summary>
            /// 积分解锁
            /// </summary>
            public MvxCommand IntegralUnlock
            {
                set { SetProperty(ref _IntegralUnlock, value); }
                get { return _IntegralUnlock; }
            }

            private MvxCommand _AnswerAgain;
            /// <summary>
            /// 再次答题
            /// </summary>
            public MvxCommand AnswerAgain
            {
                set { SetProperty(ref _AnswerAgain, value); }
                get { return _AnswerAgain; }
            }

            /// <summary>
            /// True only when the task is not complete, because it is set as the negation of
            /// IsCompleteForTask.
            /// </summary>
            private bool _IsMore;
            public bool IsMore
            {
                set { SetProperty(ref _IsMore, value); }
                get { return _IsMore; }
            }

            private string _CompTitle;
            /// <summary>
            /// 完成标题
            /// </summary>
            public string CompTitle
            {
                set { SetProperty(ref _CompTitle, value); }
                get { return _CompTitle; }
            }

            private string _Title;
            /// <summary>
            /// 标题
            /// </summary>
            public string Title
            {
                set { SetProperty(ref _Title, value); }
                get { return _Title; }
            }






            /// <summary>
            /// Holds the whole result payload; IntegralUnlock and AnswerAgain read
            /// TaskCompleteDetailsDataInfo from it to seed the next dialog.
            /// </summary>
            private AnswerCompleteForTaskId _Data;
            public AnswerCompleteForTaskId Data
            {
                set { SetProperty(ref _Data, value); }
                get { return _Data; }
            }

        }

        /// <summary>
        /// Kept as a field so Free can release the list and its adapter; it is null after Free.
        /// </summary>
        private RecyclerView ListView;
        public override void Free()
        {
            ListView.DisposeEx();
            ListView = null;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Called in OnCreate so the normal style and AlertDialog theme are in place before the
            // dialog is created.
            SetStyle(style: AndroidX.Fragment.App.DialogFragment.StyleNormal, theme: Resource.Style.AlertDialog);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.Explore_Map_TaskList_Dialog_Page, null);

            // Arguments must be set before the dialog is shown. The payload is read under this
            // class's simple name, the same key convention the methods below use for the dialogs
            // they open.
            var serializable = Arguments.GetSerializable(Class.SimpleName);
            AnswerCompleteForTaskId data;
            if (!serializable.IsNull())
            {
                data = ((Tool.PublicFragmentSerializableMode.SerializableModel<AnswerCompleteForTaskId>)serializable).Model;
            }
            else
            {
                // With no payload, empty info objects are created so that
                // data.TaskCompleteDataInfo can be read below without a null check.
                data = new AnswerCompleteForTaskId();
                data.TaskCompleteDataInfo = new Tourism.STD.Models.Phone.SceniceMap.TaskCompleteInfo();
                data.TaskCompleteDetailsDataInfo = new Tourism.STD.Models.Phone.SceniceMap.TaskCompleteDetailsInfo();
            }

            ListView = view.FindViewById<RecyclerView>(Resource.Id.ListView);
            ListView.SetItemAnimator(new DefaultItemAnimator());
            ListView.HasFixedSize = true;
            ListView.NestedScrollingEnabled = true;
            // Four columns, filled vertically; the staggered manager lets cells differ in height.
            ListView.SetLayoutManager(new StaggeredGridLayoutManager(4, StaggeredGridLayoutManager.Vertical) { AutoMeasureEnabled = true });

            ListView.SetAdapter(new MvxRecyclerAdapter<AnswerComplete>(BindingContext.ConvertToAndroid()) { ItemTemplateId = Resource.Layout.Explore_Map_TaskList_Dialog_Cell, ItemsSource = data.TaskCompleteDataInfo.AnswerCompleteList });

            (ListView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<AnswerComplete>>()).MvxViewHolderBound += Explore_Map_TaskList_Dialog_MvxViewHolderBound;

            // IsMore and CompTitle both come from IsCompleteForTask: a complete task gives IsMore
            // false and the success message, and an incomplete one gives IsMore true and the other
            // message.
            ViewModel = new Model()
            {
                Close = new MvxCommand(Close),
                Title = "答题结果",
                IsMore=!data.TaskCompleteDataInfo.IsCompleteForTask,
                CompTitle = data.TaskCompleteDataInfo.IsCompleteForTask ? "不错哦，全答对了" : "很遗憾，你没有完全答对！",
                AnswerAgain = new MvxCommand(AnswerAgain),
                IntegralUnlock = new MvxCommand(IntegralUnlock),
                Data = data,
            };

            return view;
        }


        /// <summary>
        /// 积分解锁
        /// </summary>
        private void IntegralUnlock()
        {
            // A new dialog instance is made on each call; removing the handler before adding it
            // keeps exactly one subscription on it.
            var dialog = new Explore_Map_Task_Answer_Complete_Integral() { Arguments = new Bundle() };

            dialog.SucClick -= Explore_Map_Task_Answer_Complete_Integral_SucClick;
            dialog.SucClick += Explore_Map_Task_Answer_Complete_Integral_SucClick;

            dialog.Arguments.PutSerializable(dialog.Class.SimpleName
                    , new Tool.PublicFragmentSerializableMode.SerializableModel<TaskCompleteDetailsInfo>(ViewModel.Data.TaskCompleteDetailsDataInfo));

            // A remove transaction for the new instance is committed before Show. This dialog is
            // dismissed first, so only the unlock dialog stays on screen.
            Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
            Dismiss();
            dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
        }

        
        /// <summary>
        /// Relays the unlock dialog's result to this dialog's subscribers, then dismisses.
        /// </summary>
        private void Explore_Map_Task_Answer_Complete_Integral_SucClick(object sender, TaskCompleteInfo e)
        {
            SucClick?.Invoke(sender, e);
            this.Dismiss();
        }

        /// <summary>
        /// 再次答题
        /// </summary>
        private void AnswerAgain()
        {
            // Works the same hand-off as IntegralUnlock, but opens the answer dialog, and here
            // Show runs before Dismiss.
            var answer_Dialog = new Explore_Map_Task_Answer_Page_Dialog() { Arguments = new Bundle() };

            answer_Dialog.SucClick -= Explore_Map_Task_Answer_Page_Dialog_SucClick;
            answer_Dialog.SucClick += Explore_Map_Task_Answer_Page_Dialog_SucClick;
            answer_Dialog.Arguments.PutSerializable(answer_Dialog.Class.SimpleName
                    , new Tool.PublicFragmentSerializableMode.SerializableModel<TaskCompleteDetailsInfo>(ViewModel.Data.TaskCompleteDetailsDataInfo));

            Activity.SupportFragmentManager.BeginTransaction().Remove(answer_Dialog).Commit();
            answer_Dialog.Show(Activity.SupportFragmentManager, answer_Dialog.Class.SimpleName);

            Dismiss();
        }


        /// <summary>
        /// Dismisses first and then raises SucClick, the reverse of the order in the unlock
        /// handler.
        /// </summary>
        private void Explore_Map_Task_Answer_Page_Dialog_SucClick(object sender, TaskCompleteInfo e)
        {
            Dismiss();
            SucClick?.Invoke(sender, e);
        }

        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
        }

        /// <summary>
        /// Raises SucClick with an empty string as sender and an empty TaskCompleteInfo, so
        /// subscribers still get a callback when the user only closes.
        /// </summary>
        private void Close()
        {
            SucClick?.Invoke("", new TaskCompleteInfo());
            Dismiss();
        }

        /// <summary>
        /// The item's IsMore picks one of two colour sets for the cell's Status button; the
        /// null-conditional skips cells that lack that button.
        /// </summary>
        private void Explore_Map_TaskList_Dialog_MvxViewHolderBound(MvxViewHolderBoundEventArgs<AnswerComplete> obj)
        {
            var Status = obj.Holder.ItemView.FindViewById<QMUIRoundButton>(Resource.Id.Status);

            if (obj.DataContext.IsMore)
            {
                Status?.SetGradientDrawable(Color.ParseColor("#47DFA0"), Color.ParseColor("#D0FFE3"), Color.ParseColor("#26BC7E"));
            }
            else
            {
                Status?.SetGradientDrawable(Color.ParseColor("#FFC0C0"), Color.ParseColor("#FFEBEB"), Color.ParseColor("#FFC0C0"));
            }
        }

        public override void SetupDialog(Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);
            // Neither the back key nor a touch outside closes the dialog, so it closes only
            // through the commands, each of which calls Dismiss.
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
        }

        /// <summary>
        /// 会话回调
        /// </summary>
        public event EventHandler<TaskCompleteInfo> SucClick;

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }
    }
}
