/*
 * Builds the user home screen. OnCreateView inflates the layout, wires three clickable panels to
 * event handlers and binds a Model whose commands each open another fragment through
 * StartFragment. Every OnStart calls PullData, which fetches the user's home info with a
 * token-based client. On the UI thread it stores the result in Model.Data, refreshes all bindings,
 * loads the avatar and turns off clickView's clickability. Several handlers read Model.Data, so
 * they depend on that load having finished. Free disposes the avatar and clickView and nulls them,
 * which PullData's callback checks before it touches the view.
 */
using Android.Views;
using Android.Widget;
using Com.Qmuiteam.Qmui.Layout;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Tourism.STD.Models.Phone.User;
using tourism_android.Mvvm;
using TourismEmbedded.TourismWeb;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using Tourism.STD.Models;
using Com.Qmuiteam.Qmui.Widget.Popup;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using Xamarin.Essentials;
using tourism_android.Tool;

namespace tourism_android.View
{
    public class User_Home : FragmentBase<User_Home.Model>
    {
        private ImageView userImage;
        private LinearLayout clickView;
        /// <summary>
        /// Created lazily by NoOpenedClick and reused on later calls.
        /// </summary>
        private No_Opened_Dialog Opened_Dialog;

        /// <summary>
        /// Nulling clickView here lets a late PullData callback see that the view has been released
        /// and return early.
        /// </summary>
        public override void Free()
        {
            userImage.DisposeEx();
            userImage = null;
            clickView.DisposeEx();
            clickView = null;
        }
        /// <summary>
        /// 加载完成
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            // Runs on every start, not only the first, so the screen reloads user data each time
            // it becomes visible again.
            PullData();
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Android.OS.Bundle savedInstanceState)
        {
            //绑定UI
            var view = this.BindingInflate(Resource.Layout.view_home, null);

            clickView = view.FindViewById<LinearLayout>(Resource.Id.click_view);
            // Stays clickable from creation until PullData's UI callback sets it to false after a
            // successful load; if the request fails it stays clickable.
            clickView.Clickable = true;
            // The using blocks dispose the managed wrappers of tips, clock and attention when the
            // method returns, after their Click handlers are attached; userImage and clickView are
            // kept in fields and released in Free instead.
            using (var tips = view.FindViewById<QMUILinearLayout>(Resource.Id.tips))
            {
                tips.Click += Tips_Click;

                using (var clock = view.FindViewById<QMUILinearLayout>(Resource.Id.clock))
                {
                    // The view with id clock opens User_Vermicelli through Vermicelli_Click.
                    clock.Click += Vermicelli_Click;

                    using (var attention = view.FindViewById<QMUILinearLayout>(Resource.Id.attention))
                    {
                        attention.Click += Attention_Click;

                        userImage = view.FindViewById<ImageView>(Resource.Id.userimage);
                        // Each command forwards to the private method of the same name, so the
                        // layout reaches every navigation action through the model's properties.
                        var model = new Model()
                        {
                            LikeClick = new MvxCommand(LikeClick),
                            CollectClick = new MvxCommand(CollectClick),
                            IndexComClick = new MvxCommand(IndexComClick),
                            AchievementClick = new MvxCommand(AchievementClick),
                            SceneryClick = new MvxCommand(SceneryClick),
                            Information = new MvxCommand(Information),
                            Setting = new MvxCommand(Setting),
                            ClockFootprint = new MvxCommand(ClockFootprint),
                            PassportClick = new MvxCommand(PassportClick),
                            AdviceClick = new MvxCommand(AdviceClick),
                            Help = new MvxCommand(Help),
                            UserSurvey = new MvxCommand(UserSurvey),
                            ActivitiesClick = new MvxCommand(ActivitiesClick),
                            IntroducingClick = new MvxCommand(IntroducingClick),
                            BrowsingHistory = new MvxCommand(BrowsingHistory),
                            MyEggsClick = new MvxCommand(MyEggsClick),
                        };
                        ViewModel = model;
                        return view;
                    }
                }
            }
        }
        //我的扭蛋
        private void MyEggsClick()
        {
            // Pages that take a model get an empty Arguments bundle first.
            // ToolEx.CreateRequestParam is then given the page and a request for its Model before
            // StartFragment shows it.
            User_New_Eggs_Page pageParentModel = new User_New_Eggs_Page { Arguments = new Android.OS.Bundle() };
            ToolEx.CreateRequestParam(pageParentModel, new MvxViewModelRequest<User_New_Eggs_Page.Model>());
            StartFragment(pageParentModel);
        }

        //最近浏览
        private void BrowsingHistory()
        {
            // Pages without a model request are constructed and started directly.
            StartFragment(new BrowsingHistoryPage());
        }
        //活动
        private void IntroducingClick()
        {
            StartFragment(new IntroducingPage());
        }
        //活动
        private void ActivitiesClick()
        {
            StartFragment(new ActivitiesPage());
        }


        //问卷
        private void UserSurvey()
        {
            StartFragment(new UserSurveyPage());
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void Help()
        {
            StartFragment(new User_Help());
        }


        /// <summary>
        /// 意见反馈
        /// </summary>
        private void AdviceClick()
        {
            StartFragment(new User_FeedBack());
        }

        /// <summary>
        /// 旅游绑定事件
        /// </summary>
        private void PassportClick()
        {
            {
                // Data is null until PullData's callback has stored a result, so a tap before the
                // first load does nothing.
                if (ViewModel.Data.IsNull())
                    return;
                if (ViewModel.Data.IsAuthentication)
                {
                    // A phone that is already bound gets an info tip, which a delayed post hides
                    // after 2000 ms, and nothing is opened; if View is null the hide is not
                    // scheduled.
                    ShowDialog("您的手机已经被绑定!无须再绑", QMUITipDialog.Builder.IconTypeInfo);
                    View?.PostDelayed(() =>
                    {
                        HideDialog();
                    }, 2000);
                    return;
                }

                // Only users who are not yet authenticated reach the phone-binding page.
                var page = new BindingPhone();
                StartFragment(page);
            }
        }
        private void LikeClick()
        {
            // LikeClick, CollectClick and IndexComClick open the same User_Tips page and differ
            // only in the Index they pass: 3, 2 and 0.
            ToSFragmemt("3");
        }
        private void CollectClick()
        {
            ToSFragmemt("2");

        }
        private void IndexComClick()
        {
            ToSFragmemt("0");

        }
        /// <summary>
        /// 设置
        /// </summary>
        private void Setting()
        {
            // Setting, Information, SceneryClick, ClockFootprint and AchievementClick repeat the
            // same three steps, each with its own page and Model type.
            SystemSetting page = new  SystemSetting { Arguments = new Android.OS.Bundle() };
            ToolEx.CreateRequestParam(page, new MvxViewModelRequest<SystemSetting.Model>());
            StartFragment(page);
        }


        private void Information()
        {
            System_Information_Home system_Information = new System_Information_Home { Arguments = new Android.OS.Bundle() };
            ToolEx.CreateRequestParam(system_Information, new MvxViewModelRequest<System_Information_Home.Model>());
            StartFragment(system_Information);
        }
        /// <summary>
        /// 我的风景
        /// </summary>
        private void SceneryClick()
        {
            User_GatherKeepsake_Details user_GatherKeepsake = new User_GatherKeepsake_Details { Arguments = new Android.OS.Bundle() };
            ToolEx.CreateRequestParam(user_GatherKeepsake, new MvxViewModelRequest<User_GatherKeepsake_Details.Model>());
            StartFragment(user_GatherKeepsake);
        }
        /// <summary>
        /// 打卡足迹
        /// </summary>
        private void ClockFootprint()
        {
            User_ClockFootPrint user_ClockFootPrint = new User_ClockFootPrint { Arguments = new Android.OS.Bundle() };
            ToolEx.CreateRequestParam(user_ClockFootPrint, new MvxViewModelRequest<User_ClockFootPrint.Model>());
            StartFragment(user_ClockFootPrint);
        }
        /// <summary>
        /// 我的成就
        /// </summary>
        private void AchievementClick()
        {
            User_AchievementDetails user_AchievementDetails = new User_AchievementDetails { Arguments = new Android.OS.Bundle() };
            ToolEx.CreateRequestParam(user_AchievementDetails, new MvxViewModelRequest<User_AchievementDetails.Model>());
            StartFragment(user_AchievementDetails);
        }


        /// <summary>
        /// Passes Index and the negation of Data.IsAuthentication as text, so an authenticated user
        /// sends "False" and an unauthenticated one "True". It reads ViewModel.Data without a null
        /// check, so it relies on PullData having stored a result.
        /// </summary>
        private void ToSFragmemt(string index)
        {
            User_Tips user_Tips = new User_Tips { Arguments = new Android.OS.Bundle() };
            ToolEx.CreateRequestParam(user_Tips, new MvxViewModelRequest<User_Tips.Model>()
            {
                ParameterValues = new Dictionary<string, string>() { { "Index", index }, { "IsAuthentication", (!ViewModel.Data.IsAuthentication).ToString() } }
            });
            StartFragment(user_Tips);
        }
        private void PullData()
        { this.CallTokenServiceForFunction(async (token) =>
        {
            // The token handed to the callback is used to create the client for this request.
            var client = HttpApi.CreateClient<ClientForPhoneApiUser>(token);
            var result = await client.UserHome_v2Async("");

            // Posting to the view runs the update on the UI thread; a null View drops the result.
            View?.Post(() =>
            {
                // clickView is null once Free has run, so a result that arrives after the view is
                // released is ignored.
                if (clickView.IsNull())
                    return;
                // The whole UserHomeInfo is replaced; nothing from the previous value is kept.
                ViewModel.Data = result.Data;
                // SetProperty on Data notifies only Data, and IsShowBind is computed from it
                // without a notification of its own, so all properties are raised to refresh every
                // binding.
                ViewModel.RaiseAllPropertiesChanged();

                userImage.LoadImage(ViewModel.Data.HeadImage);
                // Clickability is turned off only after the data and avatar have been applied.
                clickView.Clickable = false;
            });
        }, error =>
        {
            // Failures from the token call or the request are shown through ShowMsgForException,
            // and Data keeps its previous value.
            error.ShowMsgForException(this, true);
        }); }

        private void Attention_Click(object sender, EventArgs e)
        {
            // Here the result of ToolEx.CreateRequestParam is what StartFragment receives, rather
            // than the page variable used in the other handlers.
            StartFragment(ToolEx.CreateRequestParam(new User_Attention { Arguments = new Android.OS.Bundle() }, new MvxViewModelRequest<User_Attention.Model>()));

        }
        private void Vermicelli_Click(object sender, EventArgs e)
        {
            StartFragment(ToolEx.CreateRequestParam(new User_Vermicelli { Arguments = new Android.OS.Bundle() }, new MvxViewModelRequest<User_Vermicelli.Model>()));

        }
        /// <summary>
        /// Opens User_Clock with an empty bundle and a request for User_Clock.Model.
        /// </summary>
        private void Clock_Click(object sender, EventArgs e)
        {
            StartFragment(ToolEx.CreateRequestParam(new User_Clock { Arguments = new Android.OS.Bundle() }, new MvxViewModelRequest<User_Clock.Model>()));

        }
        private void Tips_Click(object sender, EventArgs e)
        {
            StartFragment(new MyStrategy_Index());
        }

        /// <summary>
        /// 未开放提示窗口
        /// </summary>
        private void NoOpenedClick()
        {
            // The reused dialog is removed from the activity's fragment manager before Show, so
            // showing it again starts from a removed instance.
            if (Opened_Dialog.IsNull())
            {
                Opened_Dialog = new No_Opened_Dialog();
            }

            Activity.SupportFragmentManager.BeginTransaction().Remove(Opened_Dialog).Commit();
            Opened_Dialog.Show(Activity.SupportFragmentManager, Opened_Dialog.Class.SimpleName);
        }

        public class Model : MvxViewModel
        {
            /// <summary>
            /// Holds the last UserHomeInfo returned by UserHome_v2Async; it is null until the first
            /// successful load.
            /// </summary>
            private UserHomeInfo _Data;
            public UserHomeInfo Data
            {
                get => _Data; set => SetProperty(ref _Data, value);
            }
            /// <summary>
            /// The opposite of Data.IsAuthentication. It has no setter, so the screen sees a new
            /// value only when all properties are raised, as PullData does, and it reads Data
            /// directly, so it depends on Data being set.
            /// </summary>
            public Boolean IsShowBind
            {
                get => !Data.IsAuthentication;
            }

            /// <summary>
            /// These command fields are typed ICommand and each getter casts back to MvxCommand;
            /// SetProperty stores the value and raises the change through the field either way.
            /// </summary>
            private ICommand _LikeClick;
            public MvxCommand LikeClick
            {
                get => (MvxCommand)_LikeClick; set => SetProperty(ref _LikeClick, value);
            }
            private ICommand _CollectClick;
            public MvxCommand CollectClick
            {
                get => (MvxCommand)_CollectClick; set => SetProperty(ref _CollectClick, value);
            }
            private ICommand _IndexComClick;
            public MvxCommand IndexComClick
            {
                get => (MvxCommand)_IndexComClick; set => SetProperty(ref _IndexComClick, value);
            }
            private ICommand _AchievementClick;
            public MvxCommand AchievementClick
            {
                get => (MvxCommand)_AchievementClick; set => SetProperty(ref _AchievementClick, value);
            }
            private ICommand _SceneryClick;
            public MvxCommand SceneryClick
            {
                get => (MvxCommand)_SceneryClick; set => SetProperty(ref _SceneryClick, value);
            }
            private ICommand _Setting;
            public MvxCommand Setting
            {
                get => (MvxCommand)_Setting; set => SetProperty(ref _Setting, value);
            }

            private ICommand _MyEggsClick;
            public MvxCommand MyEggsClick
            {
                get => (MvxCommand)_MyEggsClick; set => SetProperty(ref _MyEggsClick, value);
            }
            private ICommand _Information;
            public MvxCommand Information
            {
                get => (MvxCommand)_Information; set => SetProperty(ref _Information, value);
            }
            private ICommand _ClockFootprint;
            public MvxCommand ClockFootprint
            {
                get => (MvxCommand)_ClockFootprint; set => SetProperty(ref _ClockFootprint, value);
            }
            /// <summary>
            /// From here on the fields are typed MvxCommand, so the getters need no cast.
            /// </summary>
            private MvxCommand _PassportClick;
            public MvxCommand PassportClick { get => _PassportClick; set => SetProperty(ref _PassportClick, value); }
            private MvxCommand _AdviceClick;
            public MvxCommand AdviceClick { get => _AdviceClick; set => SetProperty(ref _AdviceClick, value); }
            private MvxCommand _Help;
            public MvxCommand Help { get => _Help; set => SetProperty(ref _Help, value); }
            private MvxCommand _UserSurvey;
            public MvxCommand UserSurvey { get => _UserSurvey; set => SetProperty(ref _UserSurvey, value); }
            private MvxCommand _ActivitiesClick;//活动
            public MvxCommand ActivitiesClick { get => _ActivitiesClick; set => SetProperty(ref _ActivitiesClick, value); }
            private MvxCommand _IntroducingClick;//活动
            public MvxCommand IntroducingClick { get => _IntroducingClick; set => SetProperty(ref _IntroducingClick, value); }
            private MvxCommand _BrowsingHistory;//历史
            public MvxCommand BrowsingHistory { get => _BrowsingHistory; set => SetProperty(ref _BrowsingHistory, value); }
        }
    }
}
