/*
 * Shows a full-screen dialog for one task, loads its details from the server on each start, and
 * routes the main button by task type to a read dialog, the camera or an answer dialog. The view
 * model receives taskType and taskId from the navigation bundle, and a taskType whose first
 * comma-separated field is "2" switches the dialog to the unlock buttons. The decomposition
 * command subscribes once to SensorService, and the first sensor reading is sent with the task to
 * the unlock endpoint. Depending on the reply, that step may open an explore-over or completion
 * dialog. Free unsubscribes that handler and releases the held views.
 */
using Android;
using Android.Content;
using Android.Content.PM;
using Android.Hardware;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.ViewModels;
using NetStd.Interface.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using tourism_android.Mvvm;
using tourism_android.Services;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;
using Xamarin.Essentials;

namespace tourism_android.View
{
    /// <summary>
    /// Also acts as a touch listener whose OnTouch reports every event as handled.
    /// </summary>
    public class Task_dialog : DialogFragmentBase<Task_dialog.Task_dialogModel>, Android.Views.View.IOnTouchListener
    {
        /// <summary>
        /// Captured from Resources when the view is created.
        /// </summary>
        public DisplayMetrics DisplayMetrics;
        private ImageView dialogImage;
        private Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton task_dialog_dispose;
        private Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton task_dialog_submit;
        private Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton task_dialog_changeunlock;
        private Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton task_dialog_answer;
        private CardView card;
        /// <summary>
        /// Sent as UnLock in the decomposition request. It becomes true once DecompositionText has
        /// content, and nothing in this class sets it back to false.
        /// </summary>
        private bool DecompositionUnLock;
        private ImageView userImage;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Uses the normal dialog style with the full-screen theme, so the dialog covers the
            // screen rather than floating.
            SetStyle(AndroidX.Fragment.App.DialogFragment.StyleNormal, Resource.Style.FullScreenDialogStyle);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // BindingInflate ties the layout's bindings to ViewModel, so the commands assigned
            // below reach the bound buttons through property change notification.
            var view = this.BindingInflate(Resource.Layout.Task_dialog, null);

            dialogImage = view.FindViewById<ImageView>(Resource.Id.scenic_details);
            task_dialog_dispose = view.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton>(Resource.Id.task_dialog_dispose);
            userImage = view.FindViewById<ImageView>(Resource.Id.userImage);
            card = view.FindViewById<CardView>(Resource.Id.card);
            task_dialog_submit = view.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton>(Resource.Id.task_dialog_submit);
            task_dialog_changeunlock = view.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton>(Resource.Id.task_dialog_changeunlock);
            task_dialog_answer = view.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton>(Resource.Id.task_dialog_Answer);

            // Only the first comma-separated field is tested. For example, "2,7" gives "2" and
            // shows the unlock and answer buttons. A missing taskType is stored as "", which
            // splits to [""] and takes the else branch.
            if (ViewModel.TaskType.Split(",")[0] == "2")
            {
                PullState(view);
            }
            else
            {
                task_dialog_dispose.Visibility = ViewStates.Visible;
                task_dialog_answer.Visibility = ViewStates.Gone;
                task_dialog_changeunlock.Visibility = ViewStates.Gone;
            }

            DisplayMetrics = Resources.DisplayMetrics;

            // These are assigned after inflation, and SetProperty in the model raises the change
            // the bindings need to pick them up.
            ViewModel.ClickCommand = new MvxCommand(Click);
            ViewModel.DetailsTask = new MvxCommand(Task_Details);
            ViewModel.Decomposition = new MvxCommand(Decomposition_Details);
            return view;
        }

        /// <summary>
        /// 解压任务点
        /// </summary>
        private void Decomposition_Details()
        {
            // Removing before adding keeps at most one subscription of this handler, even if the
            // command is triggered repeatedly.
            var service = MultiplePlatform.AppBase.GetService<SensorService>();
            service.SensorChanged -= AccuracyChange;
            service.SensorChanged += AccuracyChange;
        }

        private void AccuracyChange(object sender, SensorChangedEventArgs e)
        {
            // The handler removes itself on the first event, so each decomposition command yields
            // exactly one sensor reading.
            var service = MultiplePlatform.AppBase.GetService<SensorService>();
            service.SensorChanged -= AccuracyChange;

            // The first sensor value is truncated to int and handed to StepsForSharedPreferences.
            // Its DifferenceCount is later sent as Pedometer.
            var info = new StepsForSharedPreferences(Context, true, (int)e.Event.Values[0]);

            // A non-empty DecompositionText, which an earlier reply to this request wrote, marks
            // the next request as an unlock.
            if (!ViewModel.DecompositionText.IsNullOrEmpty(true))
            {
                DecompositionUnLock = true;
            }

            // Shows a loading indicator, which both the success and error paths below hide.
            ShowDialog("加载中...", 1);

            // Runs the request with a service token. The first callback handles success and the
            // second handles failure.
            this.CallTokenServiceForFunction(async token =>
             {
                 var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);

                 var result = await client.ProductDecompositionLockAsync(new InputLockTaskIntegralMdel
                 {
                     TaskId = ViewModel.TaskId,
                     UnLock = DecompositionUnLock,
                     FootPrintId = this.GetGlobalData<Task_dialog>().FootprintId,
                     Pedometer = info.Data.DifferenceCount
                 });

                 // The reply is applied on the UI thread through the view's queue. If the view is
                 // already gone, the update is skipped.
                 View?.Post(() =>
                 {
                     // Stores the integral still needed, which also arms DecompositionUnLock for
                     // the next call.
                     ViewModel.DecompositionText = result.Data.NeedIntegral.ToString();

                     // A finished exploration takes priority: the explore-over dialog opens with
                     // the reply's integral, state and title, and this dialog closes.
                     if (result.Data.IsExplorOver)
                     {
                         ExploreOver fragment = new ExploreOver();
                         fragment.Arguments = new Bundle();
                         fragment.Arguments.PutSerializable("model", new ExploreInputArguments(new TaskAccomplishInfo
                         {
                             IsExploreOver = result.Data.IsExplorOver,
                             AddIntegral = result.Data.AddIntegral,
                             State = result.Data.State,
                             TaskTitile = result.Data.TaskTitile,
                             TaskContent = "",
                         }));
                         Activity.SupportFragmentManager.BeginTransaction().Remove(fragment).Commit();
                         fragment.Show(Activity.SupportFragmentManager, fragment.Class.SimpleName);
                         DismissAllowingStateLoss();
                         return;
                     }

                     // Otherwise a true State opens the completion dialog and closes this one. If
                     // neither flag is set, the dialog stays open showing the updated text.
                     if (result.Data.State)
                     {
                         Complete_Task fragment = new Complete_Task();
                         Activity.SupportFragmentManager.BeginTransaction().Remove(fragment).Commit();
                         fragment.Show(Activity.SupportFragmentManager, fragment.Class.SimpleName);
                         DismissAllowingStateLoss();
                         return;
                     }
                 });

                 // Runs right after posting, without waiting for the posted UI update.
                 HideDialog();
             }, error =>
             {
                 HideDialog();
                 error.ShowMsgForException(this, true);
             });
        }

        /// <summary>
        /// Reads ViewModel.Data, which GetLoadingData fills, so the branches assume that load has
        /// completed.
        /// </summary>
        private void Task_Details()
        {
            /// 判断任务类型
            if (ViewModel.Data.TaskType == 3)
            {
                // Type 3 closes this dialog and opens the read dialog, passing the read content
                // and the current task state.
                DismissAllowingStateLoss();
                Task_Read_Details_Dialog fragment = new Task_Read_Details_Dialog();
                fragment.Arguments = new Bundle();
                fragment.Arguments.PutSerializable("model", new InputArguments(ViewModel.Data.TaskReadContent));
                fragment.Arguments.PutInt("taskState", ViewModel.Data.TaskState);
                Activity.SupportFragmentManager.BeginTransaction().Remove(fragment).Commit();
                fragment.Show(Activity.SupportFragmentManager, fragment.Class.SimpleName);
                return;
            }

            if (ViewModel.Data.TaskType == 2)///拍照
            {
                // Type 2 asks for storage and camera permission under request code 1002. The
                // camera opens later in OnRequestPermissionsResult.
                RequestPermissions(new string[] { Manifest.Permission.WriteExternalStorage, Manifest.Permission.Camera }, 1002);
                //打开相机
                return;
            }
            if (ViewModel.Data.TaskType == 1)///答题
            {
                // Type 1 closes this dialog and opens the answer dialog with the task id, state
                // and question list.
                DismissAllowingStateLoss();
                Task_Answer_Dialog fragment = new Task_Answer_Dialog();
                fragment.Arguments = new Bundle();
                fragment.Arguments.PutSerializable("model", new InputAnswerArguments(new AnswerModel
                {
                    TaskId = ViewModel.Data.TaskId,
                    TypeState = ViewModel.Data.TaskState,
                    List = ViewModel.Data.TaskForTestBankList
                }));
                Activity.SupportFragmentManager.BeginTransaction().Remove(fragment).Commit();
                fragment.Show(Activity.SupportFragmentManager, fragment.Class.SimpleName);
                return;
            }
        }

        /// <summary>
        /// 权限
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Handles only the camera request from Task_Details, and ignores an empty result
            // array.
            if (requestCode == 1002 && grantResults.Length > 0)
            {
                // A single denied permission is enough to block the camera and show a toast asking
                // for all permissions.
                var count = grantResults.Where(s => s == Permission.Denied).Count();
                if (count > 0)
                {
                    ShowErrToast("请同意所有授权后再使用");
                }
                else
                {
                    PutCamera();
                }
            }

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        private void PutCamera()
        {
            using (Intent intent = new Intent(MediaStore.ActionImageCapture))
            {
                // Request code 1004 is the one OnActivityResult matches to receive the photo.
                this.StartActivityForResult(intent, 1004);
            }
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            Console.WriteLine(requestCode);
            // Acts only on a successful capture from PutCamera. Canceled captures and other
            // request codes leave the dialog unchanged.
            if (resultCode == (int)Android.App.Result.Ok && requestCode == 1004)
            {
                data.AddFlags(ActivityFlags.GrantReadUriPermission);

                task_dialog_dispose.Visibility = ViewStates.Gone;
                // Without an output location, the image-capture intent returns a thumbnail bitmap
                // in the "data" extra, and that thumbnail is shown in userImage.
                userImage.SetImageBitmap((Android.Graphics.Bitmap)data.Extras.Get("data"));
                // After a photo, the main button is replaced by the photo card and the submit
                // button.
                card.Visibility = ViewStates.Visible;
                task_dialog_submit.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Switches to the unlock layout by hiding the main and submit buttons and showing the
        /// change-unlock and answer buttons.
        /// </summary>
        private void PullState(Android.Views.View view)
        {
            task_dialog_dispose.Visibility = ViewStates.Gone;
            task_dialog_submit.Visibility = ViewStates.Gone;
            task_dialog_changeunlock.Visibility = ViewStates.Visible;
            task_dialog_answer.Visibility = ViewStates.Visible;
        }

        public override void Free()
        {
            var service = MultiplePlatform.AppBase.GetService<SensorService>();
            // Drops a sensor subscription that has not fired yet, so AccuracyChange cannot run
            // after the views below are released.
            service.SensorChanged -= AccuracyChange;

            // Each held view is disposed and then nulled, so any later use of these fields would
            // meet null.
            task_dialog_dispose.DisposeEx();
            task_dialog_dispose = null;

            userImage.DisposeEx();
            userImage = null;

            task_dialog_submit.DisposeEx();
            task_dialog_submit = null;

            task_dialog_changeunlock.DisposeEx();
            task_dialog_changeunlock = null;

            task_dialog_answer.DisposeEx();
            task_dialog_answer = null;

            card.DisposeEx();
            card = null;
        }

        public override void OnStart()
        {
            base.OnStart();
            // Runs every time the dialog starts, so returning to it reloads the task details.
            GetLoadingData();
        }

        private void GetLoadingData()
        {
            this.CallTokenServiceForFunction(async token =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                // Sends the task id with the current latitude and longitude from the city service,
                // converted to decimal.
                var createUserResult = await client.TaskDetailsAsync(new InputTaskDetailsModel
                {
                    TaskId = ViewModel.TaskId,
                    Lat = (decimal)this.CallCityService().Lat,
                    Lng = (decimal)this.CallCityService().Lng
                });

                if (ViewModel.TaskType.Split(",")[0] == "2")
                {
                    // In unlock mode the server's task content is replaced by a hint: the user has
                    // reached the task point but has not completed it.
                    createUserResult.Data.TaskContent = "提示：你已到达任务点，但并没有进行相关操作完成该任务。";
                }

                View?.Post(() =>
                {
                    // Setting Data notifies the bindings, and the image and button text are then
                    // refreshed from the same result.
                    ViewModel.Data = createUserResult.Data;
                    dialogImage.LoadImage(createUserResult.Data.TaskImage);
                    SetButtonText();
                });
            }, error =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        private void SetButtonText()
        {
            // Each chain matches only its own task type, and TaskState 1 selects the finished
            // label. For example, type 3 with state 1 shows "已阅读", while type 3 with any other
            // state shows "阅读".
            if (ViewModel.Data.TaskType == 3 && ViewModel.Data.TaskState == 1)
            {
                task_dialog_dispose.Text = "已阅读";
            }
            else if (ViewModel.Data.TaskType == 3)
            {
                task_dialog_dispose.Text = "阅读";
            }
            // For a finished type 2 task, the user's stored photo is shown instead of relabeling
            // the button.
            if (ViewModel.Data.TaskType == 2 && ViewModel.Data.TaskState == 1)
            {
                userImage.Visibility = ViewStates.Visible;
                userImage.LoadImage(ViewModel.Data.TaskUserPhoto);
            }
            else if (ViewModel.Data.TaskType == 2)
            {
                task_dialog_dispose.Text = "拍照";
            }
            if (ViewModel.Data.TaskType == 1 && ViewModel.Data.TaskState == 1)
            {
                task_dialog_dispose.Text = "已答题";
            }
            else if (ViewModel.Data.TaskType == 1)
            {
                task_dialog_dispose.Text = "答题";
            }
        }

        public void Click()
        {
            ShowErrToast("服务器忙，提交失败!");
        }

        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            return true;
        }

        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
        }

        /// <summary>
        /// Bound state for the dialog. Each property with a backing field uses SetProperty so bound
        /// views update when it changes.
        /// </summary>
        public class Task_dialogModel : MvxViewModel
        {
            private string _DecompositionText;
            public string DecompositionText
            {
                get { return _DecompositionText; }
                set { SetProperty(ref _DecompositionText, value); }
            }

            private ICommand _Decomposition;
            /// <summary>
            /// Commands are stored as ICommand and cast back to MvxCommand, so the getters expect
            /// the MvxCommand instances set in OnCreateView.
            /// </summary>
            public MvxCommand Decomposition
            {
                get { return (MvxCommand)_Decomposition; }
                set { SetProperty(ref _Decomposition, value); }
            }

            private ICommand _eventHandler;
            public MvxCommand ClickCommand
            {
                get { return (MvxCommand)_eventHandler; }
                set { SetProperty(ref _eventHandler, value); }
            }

            private ICommand _DetailsTask;
            public MvxCommand DetailsTask
            {
                get { return (MvxCommand)_DetailsTask; }
                set { SetProperty(ref _DetailsTask, value); }
            }

            /// <summary>
            /// Starts as Visible.
            /// </summary>
            private ViewStates _makeItVisible = ViewStates.Visible;
            public ViewStates MakeItVisible
            {
                get { return _makeItVisible; }
                set { SetProperty(ref _makeItVisible, value); }
            }

            private TaskDetailsInfo _Data;
            public TaskDetailsInfo Data
            {
                get { return _Data; }
                set { SetProperty(ref _Data, value); }
            }

            public string TaskType { get; set; }

            public string TaskId { get; set; }

            /// <summary>
            /// Missing bundle keys become empty strings rather than null, so the later Split on
            /// TaskType always has a first field.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                TaskType = parameters.Data.ContainsKey("taskType") ? parameters.Data["taskType"] : "";
                TaskId = parameters.Data.ContainsKey("taskId") ? parameters.Data["taskId"] : "";
            }
        }

        /// <summary>
        /// Wrappers that derive from Java.Lang.Object and implement ISerializable can be stored
        /// with Bundle.PutSerializable to pass a model to the next dialog.
        /// </summary>
        public class InputArguments : Java.Lang.Object, Java.IO.ISerializable
        {
            public InputArguments(Tourism.STD.Models.Task.EditInputForGameForRead model)
            {
                Model = model;
            }

            public Tourism.STD.Models.Task.EditInputForGameForRead Model { get; set; }
        }

        public class ExploreInputArguments : Java.Lang.Object, Java.IO.ISerializable
        {
            public ExploreInputArguments(TaskAccomplishInfo model)
            {
                Model = model;
            }

            public TaskAccomplishInfo Model { get; set; }
        }

        public class IntegralUnlockArguments : Java.Lang.Object, Java.IO.ISerializable
        {
            public IntegralUnlockArguments(TaskIntegralUnlockInfo model)
            {
                Model = model;
            }

            public TaskIntegralUnlockInfo Model { get; set; }
        }

        public class InputAnswerArguments : Java.Lang.Object, Java.IO.ISerializable
        {
            public InputAnswerArguments(AnswerModel model)
            {
                Model = model;
            }

            public AnswerModel Model { get; set; }
        }

        /// <summary>
        /// Payload for the answer dialog, filled from ViewModel.Data in Task_Details.
        /// </summary>
        public class AnswerModel
        {
            public int TypeState { get; set; }

            public string TaskId { get; set; }

            public List<TaskForTestBankInfo> List { get; set; }
        }
    }
}
