/*
 * Hosts the main screen: a ViewPager with five child fragments, driven by a five-tab
 * QMUITabSegment. It also has a bottom frame that toggles a sharing panel and a two-press
 * back-to-exit guard. Selecting a tab stores its index in IndexModel.PagePosition and moves the
 * pager to the same index, and SelectTab lets other code drive both. Two dialog fragments follow.
 * One shows a task's details in a web view and, once destroyed, reports the task as read on the
 * next sensor event, then opens a follow-up dialog chosen from the server's answer. The other
 * shows an image that enlarges in a popup on tap.
 */
using Android.App;
using Android.Content;
using Android.Hardware;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget;
using Com.Qmuiteam.Qmui.Widget.Webview;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using tourism_android.Mvvm;
using tourism_android.Tool;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
	public class Index : FragmentBase<Index.IndexModel>
	{
        /// <summary>
        /// Window in milliseconds within which a second back press exits instead of showing the
        /// toast; OnBackPressed traces it.
        /// </summary>
        private int TIME_EXIT = 2000;
        private ViewPager viewPager;
        private FrameLayout buttomFrame;
        /// <summary>
        /// Time in milliseconds of the last back press that showed the exit toast. It starts at 0,
        /// so the first press always shows the toast.
        /// </summary>
        private long mBackPressed;
        private QMUITabSegment tabbar { get; set; }

        /// <summary>
        /// Disposes the three views located in OnCreateView and nulls the fields, so the fragment
        /// stops referencing them. OnCreateView assigns them again if the view is recreated.
        /// </summary>
        public override void Free() {
            viewPager.DisposeEx();
            viewPager = null;
            tabbar.DisposeEx();
            tabbar = null;
            buttomFrame.DisposeEx();
            buttomFrame = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.Index, null);
            tabbar = view.FindViewById<QMUITabSegment>(Resource.Id.mTabSegment);
            buttomFrame = view.FindViewById<FrameLayout>(Resource.Id.buttomFrame);
            viewPager = view.FindViewById<ViewPager>(Resource.Id.viewpage);

            // Pages are created through ChildFragmentManager, so they belong to this fragment.
            // Their order, indexes 0 to 4, must match the order in which InitTab adds tabs,
            // because a tab index is passed straight to SetCurrentItem.
            viewPager.Adapter = new MvxFragmentPagerAdapter(this.Context, ChildFragmentManager,
                new List<MvxViewPagerFragmentInfo>()
                {

                     new MvxViewPagerFragmentInfo("发现", "0", typeof(Index_New_Page),new MvxViewModelRequest<Index_New_Page.Model>()),
                     new MvxViewPagerFragmentInfo("景区", "1", typeof(Scenice),new MvxViewModelRequest<Scenice.Model>()),
                     new MvxViewPagerFragmentInfo("打卡", "2", typeof(PushCard),new MvxViewModelRequest<PushCard.Model>()),
                     new MvxViewPagerFragmentInfo("攻略", "3", typeof(Strategy_Index_Page),new MvxViewModelRequest<Strategy_Index_Page.Model>()),
                     new MvxViewPagerFragmentInfo("个人中心", "4", typeof(User_Home),new MvxViewModelRequest<User_Home.Model>()),
                });

            InitTab(tabbar);
            return view;
        }

        private void InitTab(QMUITabSegment _mUITabSegment)
        {
            // Converts 20 dp to pixels for the current screen density, giving the square bounds of
            // every tab icon. For example, at density 3.0 this is about 60 px. Bounds must be set
            // explicitly because these drawables are not laid out by a view.
            var size = Com.Qmuiteam.Qmui.Util.QMUIDisplayHelper.Dp2px(Context, 20);
            var size1 = Com.Qmuiteam.Qmui.Util.QMUIDisplayHelper.Dp2px(Context, 40);

            // Each tab gets a pair of drawables: the first is for the normal state and the second
            // for the selected state, passed in that order to the QMUITabSegment.Tab constructor
            // below.
            var discoverDis = ContextCompat.GetDrawable(Context, Resource.Mipmap.ImgTko1);
            discoverDis.SetBounds(0, 0, size, size);

            var discoverSel = ContextCompat.GetDrawable(Context, Resource.Mipmap.ImgTko2);
            discoverSel.SetBounds(0, 0, size, size);

            var spotsDis = ContextCompat.GetDrawable(Context, Resource.Mipmap.ImgTr1);
            spotsDis.SetBounds(0, 0, size, size);

            var spotsSel = ContextCompat.GetDrawable(Context, Resource.Mipmap.ImgTr2);
            spotsSel.SetBounds(0, 0, size, size);

            var checkInDis = ContextCompat.GetDrawable(Context, Resource.Mipmap.ImgTri1);
            checkInDis.SetBounds(0, 0, size, size);

            var checkInSel = ContextCompat.GetDrawable(Context, Resource.Mipmap.ImgTri2);
            checkInSel.SetBounds(0, 0, size, size);

            var guidesDis = ContextCompat.GetDrawable(Context, Resource.Mipmap.ImgTf1);
            guidesDis.SetBounds(0, 0, size, size);

            var guidesSel = ContextCompat.GetDrawable(Context, Resource.Mipmap.ImgTf2);
            guidesSel.SetBounds(0, 0, size, size);

            var profileDis = ContextCompat.GetDrawable(Context, Resource.Mipmap.ImgTw1);
            profileDis.SetBounds(0, 0, size, size);

            var profileSel = ContextCompat.GetDrawable(Context, Resource.Mipmap.ImgTw2);
            profileSel.SetBounds(0, 0, size, size);
            // No underline indicator is drawn, so selection shows only through the icon swap and
            // the text colour.
            _mUITabSegment.SetHasIndicator(false);
            Com.Qmuiteam.Qmui.Widget.QMUITabSegment.Tab discoverTab = new QMUITabSegment.Tab(discoverDis, discoverSel, "发现", false, false);

            Com.Qmuiteam.Qmui.Widget.QMUITabSegment.Tab spotsTab = new QMUITabSegment.Tab(spotsDis, spotsSel, "景区", false, false);

            Com.Qmuiteam.Qmui.Widget.QMUITabSegment.Tab checkInTab = new QMUITabSegment.Tab(checkInDis, checkInSel, "打卡", false, false);

            Com.Qmuiteam.Qmui.Widget.QMUITabSegment.Tab guidesTab = new QMUITabSegment.Tab(guidesDis, guidesSel, "攻略", false, false);

            Com.Qmuiteam.Qmui.Widget.QMUITabSegment.Tab profileTab = new QMUITabSegment.Tab(profileDis, profileSel, "我的", false, false);

            // Normal and selected text colours are read from theme attributes of the current
            // Context.
            tabbar.SetDefaultNormalColor(QMUIResHelper.GetAttrColor(Context, Resource.Attribute.app_skin_tab_item_text_color));
            tabbar.SetDefaultSelectedColor(QMUIResHelper.GetAttrColor(Context, Resource.Attribute.app_skin_tab_item_text_color_select));
            _mUITabSegment.SetTabTextSize(Com.Qmuiteam.Qmui.Util.QMUIDisplayHelper.Dp2px(Context, 13));
            _mUITabSegment.AddTab(discoverTab);
            _mUITabSegment.AddTab(spotsTab);
            _mUITabSegment.AddTab(checkInTab);
            _mUITabSegment.AddTab(guidesTab);
            _mUITabSegment.AddTab(profileTab);

            // Restores the saved page index from the view model. This happens before the handler
            // below is attached.
            _mUITabSegment.SelectTab(ViewModel.PagePosition);
            // Removing before adding keeps a single subscription even if InitTab runs again on the
            // same segment.
            _mUITabSegment.TabSelected -= MTabSegment_TabSelected;
            _mUITabSegment.TabSelected += MTabSegment_TabSelected;
            _mUITabSegment.NotifyDataChanged();
        }

        private void MTabSegment_TabSelected(object sender, QMUITabSegment.TabSelectedEventArgs e)
        {
            // e.P0 is the tab index. Because tabs and pages share one order, it is also the page
            // index. Passing false switches pages without the scroll animation.
            ViewModel.PagePosition = e.P0;
            viewPager.SetCurrentItem(ViewModel.PagePosition, false);
        }

        /// <summary>
        /// Moves the tab bar and the pager together, without animation, for callers outside this
        /// fragment.
        /// </summary>
        public void SelectTab(int position)
        {
            tabbar?.SelectTab(position);
            viewPager.SetCurrentItem(position, false);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only request code 1006 is handled. A result code of 0 (Android's RESULT_CANCELED)
            // shows a toast asking the user to enable auto-start; any other result goes to
            // AndroidEx.JudgePhoneModels.
            if (requestCode == 1006)
            {
                if (resultCode == 0)
                {
                    ShowErrToast("为了您更好的使用“树旅”，请开启应用自启动");
                }
                else
                {
                    AndroidEx.JudgePhoneModels(Context);
                }
            }
        }

        /// <summary>
        /// Toggles the sharing panel in buttomFrame. ShowSharing tracks whether the Sharing
        /// fragment is on the child back stack. When it is true, the panel is popped and the frame
        /// background cleared. When it is false, a new Sharing fragment replaces the frame's
        /// content with the configured slide animations and is pushed onto the back stack, so a
        /// later pop can undo it.
        /// </summary>
        public void ShowShare()
        {
            if (ViewModel.ShowSharing)
            {
                if (!System.ExtSystem.IsNull(buttomFrame))
                {
                    buttomFrame.Background = null;
                }
                ChildFragmentManager.PopBackStack();
                ViewModel.ShowSharing = false;
            }
            else
            {
                ViewModel.ShowSharing = true;

                Sharing view = new Sharing();
                view.Arguments = new Bundle();
                view.CreateRequestParam(new MvxViewModelRequest<Sharing.SharingModel>() { });

                // The panel's own close button goes through Sharing_CloseClick, which does the
                // same cleanup as the branch above.
                view.CloseClick += Sharing_CloseClick; ;
                // The frame gets a background only while the panel is visible. This method,
                // Sharing_CloseClick and PopBackStack each clear it again.
                buttomFrame.SetBackgroundResource(Resource.Mipmap.Comm_Oper_BG);
                var manager = AppBase.GetService<TransitionConfigManager>();
                var config = manager.WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
                // AddToBackStack is what makes the later PopBackStack calls remove this panel and
                // restore the empty frame.
                ChildFragmentManager.BeginTransaction().SetCustomAnimations(config.Enter, config.Exit, config.Popenter, config.Popout).Replace(Resource.Id.buttomFrame, view).AddToBackStack(view.Class.SimpleName).Commit();
            }
        }

        /// <summary>
        /// Closing from inside the panel clears the background, resets the flag and pops. This
        /// keeps ShowShare's toggle in step, so the next call opens the panel again.
        /// </summary>
        private void Sharing_CloseClick(object sender, int e)
        {
            if (!System.ExtSystem.IsNull(buttomFrame))
            {
                buttomFrame.Background = null;
            }
            ViewModel.ShowSharing = false;
            ChildFragmentManager.PopBackStack();
        }

        /// <summary>
        /// Every pop through this override clears the frame background first, so a panel closed by
        /// back navigation does not leave it behind.
        /// </summary>
        protected override void PopBackStack()
        {
            if (!System.ExtSystem.IsNull(buttomFrame))
            {
                buttomFrame.Background = null;
            }
            base.PopBackStack();
        }

        public override void OnStart()
        {
            SetStatusBarMode(false);
            base.OnStart();
        }

        public class IndexModel : MvxViewModel
        {
            /// <summary>
            /// True while the sharing panel is shown; flipped by ShowShare and Sharing_CloseClick.
            /// </summary>
            public bool ShowSharing { get; set; }
            private int pagePosition = 0;

            /// <summary>
            /// The setter does not go through SetProperty, so bound views get no change
            /// notification. The fragment reads the value directly.
            /// </summary>
            public int PagePosition {
                get { return pagePosition; }
                set { pagePosition = value; }
            }

            public bool IsShowIgnoringBattery { get; set; } = false;


            /// <summary>
            /// Changes IsShowIgnoringBattery only when the key "showIgnoringBattery" is present,
            /// converting the stored value with AndroidEx.ToBoolean. Otherwise it keeps its default
            /// of false.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                if (parameters.Data.ContainsKey("showIgnoringBattery"))
                {
                    IsShowIgnoringBattery = AndroidEx.ToBoolean(parameters.Data["showIgnoringBattery"]);
                }
            }
        }


        protected override void OnBackPressed()
        {
            long t = Java.Lang.JavaSystem.CurrentTimeMillis();//获取系统时间
            // Example: the first press at 10000 ms gives 10000 − 0 ≥ 2000, so the toast shows and
            // 10000 is stored. A press at 11500 gives 1500 < 2000, so base.OnBackPressed runs. A
            // press at 12500 instead would show the toast again.
            if ((t - mBackPressed) >= TIME_EXIT)
            {
                Toast.MakeText(Context, "再按一次退出程序", ToastLength.Short)?.Show();
                mBackPressed = Java.Lang.JavaSystem.CurrentTimeMillis();
            }
            else
            {
                base.OnBackPressed();
            }
        }

    }


    /// <summary>
    /// Full-screen dialog that shows a task's title and HTML details. When it is destroyed, it
    /// subscribes to the shared sensor service so that the next reading sends a read-task report
    /// with a step difference.
    /// </summary>
    class Task_Read_Details_Dialog : DialogFragmentBase<Task_Read_Details_Dialog.Model>
    {
        private QMUIWebView webview;
        private int TaskState;
        /// <summary>
        /// Task details taken from the "model" argument. OnStart skips loading the web view when
        /// this is null.
        /// </summary>
        private Tourism.STD.Models.Task.EditInputForGameForRead inputTipsDetailsModel;
        public override void Free()
        {
            ViewModel = null;
            webview.DisposeEx();
            webview = null;
            // Detaches AccuracyChange from the shared sensor service so it no longer reaches this
            // fragment.
            AppBase.GetService<Services.SensorService>().SensorChanged -= AccuracyChange;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set in OnCreate, before the dialog is created, so the full-screen style applies to
            // it.
            SetStyle(StyleNormal, Resource.Style.FullScreenDialogStyle);
        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            //加载视图
            var view = this.BindingInflate(Resource.Layout.tasktips_details_dialog, null);
            //控件的初始化
            webview = view.FindViewById<QMUIWebView>(Resource.Id.webview);
            // 获取数据
            var model = Arguments.GetSerializable("model");
            TaskState = Arguments.GetInt("taskState");
            // The serialized argument is unwrapped through Task_dialog.InputArguments, and its
            // Model supplies the title and the HTML details.
            inputTipsDetailsModel = model.IsNull() ? null : model.As<Task_dialog.InputArguments>().Model;
            ViewModel.TaskData = inputTipsDetailsModel.Title;
            ViewModel.ClickCommand = new MvxCommand(Click);
            return view;
        }

        public override void OnStart()
        {
            base.OnStart();
            if (inputTipsDetailsModel.IsNull())
            {
                return;
            }

            // The details are loaded into the web view each time the dialog starts.
            AndroidEx.LoadingWebViewText(webview, inputTipsDetailsModel.Details);
        }


        /// <summary>
        /// Removing before adding leaves at most one AccuracyChange subscription on the shared
        /// service.
        /// </summary>
        private void GetLoadingData()
        {
            AppBase.GetService<Services.SensorService>().SensorChanged -= AccuracyChange;
            AppBase.GetService<Services.SensorService>().SensorChanged += AccuracyChange;
        }

        private void AccuracyChange(object sender, SensorChangedEventArgs e)
        {
            // Detaches first, so each subscription sends a single report no matter how many sensor
            // events follow.
            AppBase.GetService<Services.SensorService>().SensorChanged -= AccuracyChange;
            // The event's first value is cast to int, dropping any fraction, and passed to
            // StepsForSharedPreferences. Context is null once the fragment is detached, so the
            // application context is used instead.
            var countInfo = new StepsForSharedPreferences(Context ?? Android.App.Application.Context, true, (int)e.Event.Values[0]);
            ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {

                var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                // Sends the task id and the step difference computed by StepsForSharedPreferences
                // as Pedometer.
                var ret = await client.TaskAccomplishReadAsync(
                    new Tourism.STD.Models.Phone.SceniceMap.InputReadTaskModel
                    {
                        TaskId = inputTipsDetailsModel.TId,
                        // 计数器
                        Pedometer = countInfo.Data.DifferenceCount
                    });

                // Posting to View runs the follow-up on the UI thread. If the view is already
                // gone, the ?. skips it and no dialog is shown.
                View?.Post(() =>
                {
                    // IsExploreOver is checked first, so a reply with both flags set opens only
                    // ExploreOver. A reply with neither flag set opens nothing.
                    if (ret.Data.IsExploreOver)
                    {
                        ExploreOver exploreOver = new ExploreOver();
                        exploreOver.Arguments = new Bundle();
                        exploreOver.Arguments.PutSerializable("model", new InputArguments(ret.Data));
                        base.Activity.SupportFragmentManager.BeginTransaction().Remove(exploreOver).Commit();
                        exploreOver.Show(Activity.SupportFragmentManager, exploreOver.Class.SimpleName);
                    }
                    else if (ret.Data.State)
                    {
                        Complete_Task complete_Task = new Complete_Task();
                        complete_Task.Arguments = new Bundle();
                        complete_Task.Arguments.PutSerializable("model", new InputArguments(ret.Data));
                        base.Activity.SupportFragmentManager.BeginTransaction().Remove(complete_Task).Commit();
                        complete_Task.Show(Activity.SupportFragmentManager, complete_Task.Class.SimpleName);
                    }                  
                });
            },
            error =>
            {
                // Request failures are shown through ShowMsgEx instead of opening a dialog.
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }
        private void Click()
        {
            
        }

        public override void OnDestroy()
        {
            // The sensor subscription starts here, as the dialog is destroyed, so the read report
            // is sent on the next sensor event.
            GetLoadingData();
            base.OnDestroy();
        }
        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
            
        }


        public class Model : MvxViewModel
        {
            private ICommand _eventHandler;
            private string _TaskData;
            public MvxCommand ClickCommand
            {
                // The backing field is typed ICommand and the getter casts it to MvxCommand.
                get => (MvxCommand)_eventHandler;
                set => SetProperty(ref _eventHandler, value);
            }
            public string TaskData
            {
                get => _TaskData;
                set => SetProperty(ref _TaskData, value);
            }
        }

        /// <summary>
        /// Wraps a TaskAccomplishInfo so it can be placed in a Bundle with PutSerializable. It
        /// extends Java.Lang.Object because the Java serializable interface needs a Java peer
        /// object.
        /// </summary>
        public class InputArguments : Java.Lang.Object, Java.IO.ISerializable
        {
            public InputArguments(Tourism.STD.Models.Phone.SceniceMap.TaskAccomplishInfo model)
            {
                Model = model;
            }
            public Tourism.STD.Models.Phone.SceniceMap.TaskAccomplishInfo Model { get; set; }
        }

    }
    /// <summary>
    /// Full-screen dialog that shows a task-completion card. Tapping its image opens an enlarged
    /// copy in a separate popup.
    /// </summary>
    public class Task_accomplish : DialogFragmentBase<Task_accomplish.Task_accomplishModel>, Android.Views.View.IOnTouchListener
    {
        public ImageView Imageview;
        Dialog Imgdialog;
        Dialog GeneralDialog;

        public DisplayMetrics DisplayMetrics;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNormal, Resource.Style.FullScreenDialogStyle);

        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            base.OnCreateView(inflater, container, savedInstanceState);
            //加载视图
            var view = this.BindingInflate(Resource.Layout.task_accomplish, null);
            //控件的初始化
            Imageview = view.FindViewById<ImageView>(Resource.Id.img);
            Imageview.SetImageResource(Resource.Drawable.test);

            ///初始化数据
            DisplayMetrics = Resources.DisplayMetrics;
            // Builds a new view model with fixed values and assigns it, replacing the ViewModel
            // the base class provided. ImgClick is wired to the enlarge handler.
            var modeldata = new Task_accomplishModel();
            modeldata.Title = "孙悟空";
            modeldata.TotalTitle = "探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子探索最帅的猴子";
            modeldata.ImgClick = new MvxCommand(ImgAmplificationClick);
            modeldata.ImgSrc = "@drawable/test";
            ViewModel = modeldata;

            return view;
        }
        public override void Free()
        {

        }

        //图片放大
        private void ImgAmplificationClick()
        {
            // Acts as a toggle: if the popup is showing it is dismissed; otherwise a new popup is
            // built and shown.
            if (this.Imgdialog != null && this.Imgdialog.IsShowing)
            {
                Imgdialog.Dismiss();
            }
            else
            {
                using var bitmap = Android.Graphics.BitmapFactory.DecodeResource(Resources, Resource.Drawable.test);
                this.Imgdialog = new Android.App.Dialog(Context);
                var imageView2 = new Com.Qmuiteam.Qmui.Widget.QMUIRadiusImageView(Context);
                // The decoded bitmap is copied, and the copy is what the popup's image view
                // displays.
                using var bitmapCopy = Android.Graphics.Bitmap.CreateBitmap(bitmap);
                imageView2.SetImageBitmap(bitmapCopy);
                // Limits are in pixels, so the image is capped at 200 × 200 px whatever the screen
                // density.
                imageView2.SetMaxWidth(200);
                imageView2.SetMaxHeight(200);
                Imgdialog.SetContentView(imageView2);
                // The popup closes on a touch outside it or on a tap on the image itself.
                Imgdialog.SetCanceledOnTouchOutside(true);
                imageView2.Click += CloseAmpDialog;
                this.Imgdialog.Show();
            }
        }

        //关闭放大
        private void CloseAmpDialog(object sender, EventArgs e)
        {
            this.Imgdialog.Dismiss();
        }

        public override void OnStart()
        {
            base.OnStart();
            // The Dialog exists by OnStart, so its window background is made transparent here and
            // the layout's own background shows instead.
            GeneralDialog = this.Dialog;

            //窗口的背景颜色
            GeneralDialog.Window.SetBackgroundDrawableResource(Resource.Color.transparent);
        }

        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
            
        }
        public class Task_accomplishModel : MvxViewModel
        {
            private ICommand _eventHandler;
            private string _title;
            private string _totaltitle;
            private ICommand _imgclick;
            public string _imgsrc;
            public MvxCommand ClickCommand
            {
                get => (MvxCommand)_eventHandler;
                set => SetProperty(ref _eventHandler, value);
            }
            public string Title
            {
                get => _title;
                set => SetProperty(ref _title, value);
            }
            public string TotalTitle
            {
                get => _totaltitle;
                set => SetProperty(ref _totaltitle, value);
            }
            public MvxCommand ImgClick
            {
                get => (MvxCommand)_imgclick;
                set => SetProperty(ref _imgclick, value);
            }
            public string ImgSrc
            {
                get => _imgsrc;
                set => SetProperty(ref _imgsrc, value);
            }
        }
        //view 触摸事件  
        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            // Returning true consumes every touch event delivered to this listener.
            return true;
        }
    }
}
