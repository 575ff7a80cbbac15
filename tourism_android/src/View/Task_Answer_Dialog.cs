/*
 * Shows a bottom-sheet dialog that lists a task's questions, each with a nested list of options,
 * records the options the user picks and submits them for the task. OnCreateView reads the passed
 * task model and binds the questions. Binding each question sets up its option list, and each
 * option click goes to Choose_Click, which keeps BankAnswerList and the highlight tracking in
 * ViewDrawbleList up to date. Submitting does not call the server at once: Submit_Click subscribes
 * to the sensor service, and the next sensor event runs AccuracyChange. AccuracyChange checks that
 * every question has an answer entry, sends the answers with a value derived from the sensor
 * reading, and opens ExploreOver or Complete_Task depending on the response.
 */
using Android.OS;
using Android.Views;
using NetStd.Interface.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using Tourism.STD.Models.Phone.SceniceMap;
using Android.Widget;
using Android.Graphics.Drawables;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Com.Qmuiteam.Qmui.Widget.Textview;
using MultiplePlatform;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using AlertDialog = Android.App.AlertDialog;
using AndroidX.Fragment.App;
using MultiplePlatform.Entity;
using TourismEmbedded.TourismWeb;
using MultiplePlatform.Tool;
using Color = Android.Graphics.Color;
using tourism_android.Services;
using Android.Hardware;

namespace tourism_android.View
{
    using View = Android.Views.View;

    /// <summary>
    /// The view model is the nested Model class, whose TaskData holds the questions and whose
    /// ClickCommand triggers submission.
    /// </summary>
    class Task_Answer_Dialog : DialogFragmentBase<Task_Answer_Dialog.Model>
    {
        /// <summary>
        /// Comes from the "model" fragment argument; it supplies the question list and the TaskId
        /// sent on submit.
        /// </summary>
        private Task_dialog.AnswerModel inputTipsDetailsModel;
        /// <summary>
        /// Questions are appended here as their rows are bound, so Choose_Click can find which
        /// question owns a clicked option.
        /// </summary>
        List<TaskForTestBankInfo> CheckList = new List<TaskForTestBankInfo>();
        /// <summary>
        /// Holds one answer entry per question id; on submit, its count is compared with the number
        /// of questions to decide whether all were answered.
        /// </summary>
        List<AnswerInformationInfo> BankAnswerList = new List<AnswerInformationInfo>();
        /// <summary>
        /// Records, per question id, the option views currently drawn as selected, so a
        /// single-choice click can clear the previous pick.
        /// </summary>
        List<ViewDrawbleInfo> ViewDrawbleList = new List<ViewDrawbleInfo>();
        RecyclerView recyclerView;

        /// <summary>
        /// Unsubscribing here stops a submit that is still waiting for a sensor event from running
        /// after the dialog is torn down.
        /// </summary>
        public override void Free()
        {
            ViewModel = null;
            recyclerView.DisposeEx();
            recyclerView = null;
            inputTipsDetailsModel = null;
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Applies the frameless bottom-sheet style in OnCreate, before the dialog and its view
            // are created.
            SetStyle(StyleNoFrame, Resource.Style.QMUI_BottomSheet);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var model = Arguments.GetSerializable("model");
            // The argument must be a Task_dialog.InputAnswerArguments; any other type makes the
            // as-cast yield null.
            inputTipsDetailsModel = model.IsNull() == false ? (model as Task_dialog.InputAnswerArguments).Model : null;
            // TaskData is set before the layout is binding-inflated, so the bound views start with
            // the question list.
            ViewModel.TaskData = inputTipsDetailsModel.List;
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.Task_Answer_Dialog, null);
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            recyclerView.HasFixedSize = true;
            recyclerView.NestedScrollingEnabled = false;
            // AutoMeasureEnabled is turned off and nested scrolling disabled, so the list is laid
            // out inside the dialog's own scrolling.
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = (int)Orientation.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false
            });
            recyclerView.SetAdapter(new MvxRecyclerAdapter<TaskForTestBankInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.activity_inputanswerdialog,
                ItemsSource = ViewModel.TaskData,
                ItemClick = new MvvmCross.Commands.MvxCommand<TaskForTestBankInfo>(T =>
                {
                    Console.WriteLine(T.Tbid);
                })
            });
            // Each bound question row is handed to RecyclerView_OnAdapterBind, which builds that
            // row's option list.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TaskForTestBankInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;
            // Tapping submit only arms the one-shot sensor handler; the answers are sent when the
            // next sensor event arrives.
            ViewModel.ClickCommand = new MvvmCross.Commands.MvxCommand(Submit_Click);
            return view;
        }
        void Submit_Click()
        {
            // Removing the handler before adding it keeps a single subscription, so repeated taps
            // still lead to only one submission.
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
            AppBase.GetService<SensorService>().SensorChanged += AccuracyChange;
        }
        void AccuracyChange(object sender, SensorChangedEventArgs e)
        {
            // Unsubscribing first makes the handler one-shot, so later sensor events do not resend
            // the answers.
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
            // Example: with 3 questions and answers for 2, the counts 2 and 3 differ, so a toast
            // is shown and nothing is sent. The subscription is already gone, so the user must tap
            // submit again.
            if (BankAnswerList.Count != ViewModel.TaskData.Count)
            {
                ShowErrToast("题目尚未答完!");
                return;
            }
            // The first value of the sensor event is cast to int and passed in; its
            // DifferenceCount becomes the Pedometer field of the request.
            StepsForSharedPreferences info = new StepsForSharedPreferences(Context, true, (int)e.Event.Values[0]);
            this.CallTokenServiceForFunction<Task_Answer_Dialog>(async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                var result = await client.TaskAccomplishAnswerAsync(new InputAnswerTaskModel
                {
                    TaskId = inputTipsDetailsModel.TaskId,
                    AnswerInformationList = BankAnswerList,
                    IfFlowerConfusingLock = false,
                    Pedometer = info.Data.DifferenceCount
                });
                // The response is handled through View.Post so the dialog changes run on the UI
                // thread, and nothing runs if the view is already gone.
                View?.Post(() =>
                {
                    // IsExploreOver is checked first and returns, so when it is true the
                    // Complete_Task dialog is not opened even if State is also true.
                    if (result.Data.IsExploreOver == true)
                    {
                        this.DismissAllowingStateLoss();
                        ExploreOver explore_Over = new ExploreOver();
                        explore_Over.Arguments = new Bundle();
                        explore_Over.Arguments.PutSerializable("model", new Task_dialog.ExploreInputArguments(result.Data));
                        Activity.SupportFragmentManager.BeginTransaction().Remove(explore_Over).Commit();
                        explore_Over.Show(Activity.SupportFragmentManager, explore_Over.Class.SimpleName);
                        return;
                    }
                    if (result.Data.State == true)
                    {
                        this.DismissAllowingStateLoss();
                        Complete_Task complete_Task = new Complete_Task();
                        complete_Task.Arguments = new Bundle();
                        complete_Task.Arguments.PutSerializable("model", new Task_dialog.ExploreInputArguments(result.Data));
                        Activity.SupportFragmentManager.BeginTransaction().Remove(complete_Task).Commit();
                        complete_Task.Show(Activity.SupportFragmentManager, complete_Task.Class.SimpleName);
                    }
                });
            }, error =>
            {
                // Any failure in the token call or the request is reported through
                // ShowMsgForException, and the dialog stays open.
                error.ShowMsgForException(this, true);
            });
        }
        /// <summary>
        /// Runs for each bound question row: it labels the row by Ischeck and gives it a nested
        /// list of that question's options.
        /// </summary>
        void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<TaskForTestBankInfo> e)
        {
            using (QMUIRoundButton textView = e.Holder.ItemView.FindViewById<QMUIRoundButton>(Resource.Id.btn_title))
            {
                // Each bind appends here, and Choose_Click takes the first question whose options
                // contain the clicked id.
                CheckList.Add(e.DataContext);
                if (e.DataContext.Ischeck == true)
                {
                    textView.Text = "多选";
                }
                else
                {
                    textView.Text = "单选";
                }
                var recylview = e.Holder.ItemView.FindViewById<RecyclerView>(Resource.Id.recyclerView2);
                recylview.HasFixedSize = true;
                recylview.NestedScrollingEnabled = false;
                recylview.SetLayoutManager(new LinearLayoutManager(Context)
                {
                    Orientation = (int)Orientation.Vertical,
                    SmoothScrollbarEnabled = true,
                    AutoMeasureEnabled = false
                });
                recylview.SetAdapter(new MvxRecyclerAdapter<TestBankAnswerInfo>(BindingContext.ConvertToAndroid())
                {
                    ItemTemplateId = Resource.Layout.activity_choose,
                    ItemsSource = e.DataContext.TestBankAnswerList,
                    ItemClick = new MvvmCross.Commands.MvxCommand<TestBankAnswerInfo>(T =>
                  {
                      Console.WriteLine(T.TbaId);
                  })
                });
                // Each option row is passed to Recylview_OnAdapterBind, which attaches the click
                // handler and the data tag.
                recylview.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TestBankAnswerInfo>>().MvxViewHolderBound += Recylview_OnAdapterBind;
            }

        }
        void Recylview_OnAdapterBind(MvxViewHolderBoundEventArgs<TestBankAnswerInfo> e)
        {
            // Removing the handler before adding it keeps a recycled row that is bound again from
            // firing Choose_Click twice.
            e.Holder.ItemView.Click -= Choose_Click;
            e.Holder.ItemView.Click += Choose_Click;
            //绑定item点击事件
            e.Holder.ItemView.CreateViewTag(e.DataContext);
        }
        /// <summary>
        /// Gives an option row the selected look: the check icon is shown, and the row gets a
        /// rounded background with a stroke, a fill colour and a new text colour.
        /// </summary>
        void AddDrawble(ViewDrawble viewDrawble)
        {
            viewDrawble.DrawbleImageView.Visibility = ViewStates.Visible;
            viewDrawble.DrawbleImageView.SetImageResource(Resource.Drawable.icon_xz_s);
            GradientDrawable shape = new GradientDrawable();
            shape.SetShape(ShapeType.Rectangle);//造背景形状 
            shape.SetStroke(2, Color.ParseColor("#47DFA0"));//设置边框线条颜色
            shape.SetCornerRadius(20f);//弧度
            shape.SetColor(Color.ParseColor("#D0FFE3"));
            viewDrawble.DrawbleLayoutView.Background = shape;
            viewDrawble.DrawbleQMUISpanTouchFixTextView.SetTextColor(Color.ParseColor("#FF36B86B"));
        }

        /// <summary>
        /// Gives an option row the unselected look: the check icon is hidden, and the stroke and
        /// fill use one colour so no outline shows. The text colour is reset as well.
        /// </summary>
        void RemoveDrawble(ViewDrawble viewDrawble)
        {
            viewDrawble.DrawbleImageView.Visibility = ViewStates.Gone;
            GradientDrawable shape = new GradientDrawable();
            shape.SetShape(ShapeType.Rectangle);//造背景形状 
            shape.SetStroke(2, Color.ParseColor("#F9F9F9"));//设置边框线条颜色
            shape.SetCornerRadius(20f);//弧度
            shape.SetColor(Color.ParseColor("#F9F9F9"));
            viewDrawble.DrawbleLayoutView.Background = shape;
            viewDrawble.DrawbleQMUISpanTouchFixTextView.SetTextColor(Color.ParseColor("#000000"));
        }

        /// <summary>
        /// Looks up the three child views of the clicked option row on each call; nothing is
        /// cached.
        /// </summary>
        ViewDrawble GetViewDrawbleInfo(View view)
        {
            return new ViewDrawble
            {
                DrawbleLayoutView = view.FindViewById<QMUIRoundLinearLayout>(Resource.Id.btn_under),
                DrawbleQMUISpanTouchFixTextView = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.tv_content),
                DrawbleImageView = view.FindViewById<ImageView>(Resource.Id.icon_choose),
            };
        }

        /// <summary>
        /// Handles a click on an option row in three cases. If the owning question has no tracked
        /// view, the click records this view, adds an answer and highlights it. On a single-choice
        /// question, the previous highlight is cleared and the answer is replaced by this one
        /// option. On a multi-choice question, the option is toggled in or out of the answer list.
        /// </summary>
        void Choose_Click(object sender, EventArgs e)
        {
            // The tag was stored on the row during binding, and it tells which option was clicked.
            var tag = sender.GetViewTag<TestBankAnswerInfo>();
            var view = (View)sender;
            // Finds the question by checking which bound question's option list has the clicked
            // TbaId.
            var check = CheckList.Where(T => T.TestBankAnswerList.Where(U => U.TbaId == tag.Item.TbaId).Count() > 0).FirstOrDefault();
            var viewdrawble = ViewDrawbleList.Where(T => T.TbId == check.Tbid).FirstOrDefault();
            if (viewdrawble.IsNull())
            {
                viewdrawble = new ViewDrawbleInfo
                {
                    TbId = check.Tbid,
                    ViewDrawbleSingInfo = GetViewDrawbleInfo(view)
                };
                ViewDrawbleList.Add(viewdrawble);
                if (tag.IsNull() == false && tag.Item.IsNull() == false)
                {
                    var first = BankAnswerList.Where(T => T.TbId == check.Tbid).FirstOrDefault();//题目答案
                    if (first.IsNull() == true)
                    {
                        BankAnswerList.Add(new AnswerInformationInfo
                        {
                            TbId = check.Tbid,
                            OptionList = new List<string> { tag.Item.TbaId }
                        });
                        AddDrawble(viewdrawble.ViewDrawbleSingInfo);
                    }
                }
            }
            else
            {
                // Ischeck false marks a single-choice question: only one option stays highlighted
                // and recorded.
                if (check.Ischeck == false)
                {
                    RemoveDrawble(viewdrawble.ViewDrawbleSingInfo);
                    ViewDrawbleList.Remove(viewdrawble);
                    var removeviewdrawble = GetViewDrawbleInfo(view);
                    ViewDrawbleList.Add(new ViewDrawbleInfo
                    {
                        TbId = check.Tbid,
                        ViewDrawbleSingInfo = removeviewdrawble
                    });
                    AddDrawble(removeviewdrawble);
                    var first = BankAnswerList.Where(T => T.TbId == check.Tbid).FirstOrDefault();//题目答案
                    // Example: for a single-choice question holding option A, a click on option B
                    // replaces the entry's list with just B through RelufData.
                    var list = new List<string> { tag.Item.TbaId };
                    if (first.IsNull() == true)
                    {
                        BankAnswerList.Add(new AnswerInformationInfo
                        {
                            TbId = check.Tbid,
                            OptionList = list
                        });
                        AddDrawble(viewdrawble.ViewDrawbleSingInfo);
                    }
                    else
                    {
                        RelufData(first, list, check.Tbid);
                    }
                }
                else
                {
                    // Multi-choice path: the clicked row's views are looked up fresh and toggled
                    // on their own, with no record in ViewDrawbleList.
                    var drawble = GetViewDrawbleInfo(view);
                    var first = BankAnswerList.Where(T => T.TbId == check.Tbid).FirstOrDefault();//题目答案
                    if (first.IsNull() == true)
                    {
                        AddDrawble(drawble);
                        BankAnswerList.Add(new AnswerInformationInfo
                        {
                            TbId = check.Tbid,
                            OptionList = new List<string> { tag.Item.TbaId }
                        });
                    }
                    else
                    {
                        var ischeck = first.OptionList.Where(T => T == tag.Item.TbaId).FirstOrDefault();
                        // If the option is already in the answer list, the click deselects it;
                        // otherwise the click adds it.
                        if (ischeck.IsNullOrEmpty() == false)
                        {
                            RemoveDrawble(drawble);
                            first.OptionList.Remove(tag.Item.TbaId);
                            // The same OptionList object is passed back in, so RelufData
                            // re-inserts the entry with the changed list.
                            RelufData(first, first.OptionList, check.Tbid);
                        }
                        else
                        {
                            first.OptionList.Add(tag.Item.TbaId);
                            RelufData(first, first.OptionList, check.Tbid);
                            AddDrawble(drawble);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        public void RelufData(AnswerInformationInfo firstinfo, List<string> st, string tbid)
        {
            BankAnswerList.Remove(firstinfo);
            BankAnswerList.Add(new AnswerInformationInfo
            {
                TbId = tbid,
                OptionList = st
            });
        }
        /// <summary>
        /// Pairs a question id with the option-row views drawn as selected for it.
        /// </summary>
        class ViewDrawbleInfo
        {
            public string TbId { get; set; } = "";
            public ViewDrawble ViewDrawbleSingInfo = new ViewDrawble();
        }

        class ViewDrawble
        {
            public QMUIRoundLinearLayout DrawbleLayoutView { get; set; }
            public QMUISpanTouchFixTextView DrawbleQMUISpanTouchFixTextView { get; set; }
            public ImageView DrawbleImageView { get; set; }
        }

        public class AnswerInfo : AnswerInformationInfo
        {
            public string TbId { get; set; }

            public List<string> OptionList { get; set; }
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        private void Click()
        {
            this.DismissAllowingStateLoss();
        }

        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
        }

        /// <summary>
        /// ClickCommand and TaskData both set through SetProperty, so a new value raises a
        /// property-change notification for the bound layout.
        /// </summary>
        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            private System.Windows.Input.ICommand _eventHandler;
            public MvvmCross.Commands.MvxCommand ClickCommand
            {
                // The command is stored as an ICommand and cast back to MvxCommand when read, so
                // only an MvxCommand should be assigned.
                get { return (MvvmCross.Commands.MvxCommand)_eventHandler; }
                set
                { SetProperty(ref _eventHandler, value); }
            }

            private List<TaskForTestBankInfo> _TaskData;
            public List<TaskForTestBankInfo> TaskData
            {
                get { return _TaskData; }
                set
                { SetProperty(ref _TaskData, value); }
            }
        }
    }
}
