/*
 * A user home screen. It shows a profile header with an avatar and a follow button, plus a tab
 * strip bound to a ViewPager of child list pages. It can also stack overlay screens (share, text
 * input, report) inside a frame through child fragment transactions. OnCreateView reads an
 * optional user id from the arguments: an empty id builds four tabs with an empty Uid, and a
 * non-empty id builds three tabs that each receive that Uid. OnStart then runs PullData, which
 * fetches the home info and applies it on the UI thread. MoreClick opens the share overlay, and
 * Sharing_CloseClick routes its result codes to closing, leaving, text input or reporting.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Google.Android.Material.Button;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using NetCore;
using NetStd;
using NetStd.Interface.Entity;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.User;
using TourismEmbedded.TourismWeb;
using Android.Graphics;
using Xamarin.Essentials;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using Android.Content;
using AndroidX.Core.Content;

namespace tourism_android.View
{
    /// <summary>
    /// Fragment bound to its nested Model and registered as its own page-change listener. The three
    /// listener callbacks do nothing; the tab strip follows the pager through ViewPagerHelper
    /// instead.
    /// </summary>
    public class User_Tips : FragmentBase<User_Tips.Model> , AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener
    {
        private ImageView back;
        
        private MagicIndicator magicIndicator;

        private ViewPager viewPager;

        private ImageView userImage;
        /// <summary>
        /// The follow button's text also serves as the follow state: FocusOnUserClick decides which
        /// way to toggle by comparing this text to "+关注".
        /// </summary>
        private QMUIRoundButton focusonButton;

        /// <summary>
        /// Host container for overlay child fragments. While an overlay is open its background is
        /// set to the dim colour resource, and every close path resets it with resource 0.
        /// </summary>
        private FrameLayout frameLayout;
        
        /// <summary>
        /// Releases the cached views and nulls the fields. A PullData callback that arrives later
        /// sees frameLayout as null and skips its UI updates.
        /// </summary>
        public override void Free()
        {
            magicIndicator?.DisposeEx();
            magicIndicator = null;

            viewPager?.DisposeEx();
            viewPager = null;

            back?.DisposeEx();
            back = null;

            frameLayout?.DisposeEx();
            frameLayout = null;

            focusonButton?.DisposeEx();
            focusonButton = null;

            userImage.DisposeEx();
            userImage = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            // BindingInflate attaches the layout's bindings to ViewModel, so the commands assigned
            // just below are the ones the layout invokes.
            Android.Views.View view = this.BindingInflate(Resource.Layout.View_Tip_Page, null);

            /*获取主页面传过来的参数，参数值为null时为个人中心，不为null时为他人*/
            ViewModel.PassportClick = new MvxCommand(PassportClick);

            // Commands are set on the ViewModel, not wired as click handlers, so the bound layout
            // triggers these fragment methods.
            ViewModel.FocusOnUserClick = new MvxCommand(FocusOnUserClick);

            // The argument key is this fragment's simple class name. A missing bundle or key
            // leaves serializable null, and UserId then becomes "".
            var serializable = this.Arguments?.GetSerializable(this.Class.SimpleName);
            ViewModel.UserId = (null == serializable) ? "" : ((Tool.PublicFragmentSerializableMode.SerializableModel<string>)serializable).Model;

            // IsAttention and IsEditingMaterials are computed from UserId and have no setters, so
            // change notifications are raised by hand once UserId is assigned.
            ViewModel.RefreshOfOnlyRead();

            frameLayout = view.FindViewById<FrameLayout>(Resource.Id.frameLayout);
            // A clickable container consumes touches while the home data is loading. PullData sets
            // it back to non-clickable once the result is applied.
            frameLayout.Clickable = true;

            userImage = view.FindViewById<ImageView>(Resource.Id.User_Photo);

            // The using block covers the rest of the setup, including the return. The managed
            // wrapper for the edit button is disposed after the view is handed back.
            using (var edit = view.FindViewById<QMUIRoundButton>(Resource.Id.Imageview))
            {
                edit.Click += Edit_Click;

                magicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.magic_indicator);

                back = view.FindViewById<ImageView>(Resource.Id.Back);

                // The back button moves down by the status bar height. The cast requires its
                // parent to be a LinearLayout; any other layout params type throws
                // InvalidCastException.
                LinearLayout.LayoutParams layoutParams = (LinearLayout.LayoutParams)back.LayoutParameters;
                layoutParams.TopMargin += QMUIStatusBarHelper.GetStatusbarHeight(Context);
                back.LayoutParameters = layoutParams;
                ViewModel.BackClick = new MvxCommand(Back_Click);

                focusonButton = view.FindViewById<QMUIRoundButton>(Resource.Id.focuson_button);

                viewPager = view.FindViewById<ViewPager>(Resource.Id.viewPager);

                // A placeholder empty adapter so the pager has one during indicator setup. It is
                // replaced once the real page list is chosen.
                viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());

                CommonNavigator commonNavigator = new CommonNavigator(Context);
                // The default four titles. The title list must match the page list chosen later
                // item for item, because a tab's index is used directly as the pager position.
                var magicIndicatorAdapter = new MagicIndicatorAdapter<string>
                {
                    Data = new List<string> { "攻略", "打卡", "收藏", "喜欢" }
                };
                // For a non-empty UserId the 收藏 title is dropped, leaving three titles that line
                // up with the three pages built below.
                if (!System.ExtSystem.IsNullOrEmpty(ViewModel.UserId, true))
                {
                    magicIndicatorAdapter = new MagicIndicatorAdapter<string>
                    {
                        Data = new List<string> { "攻略", "打卡", "喜欢" }
                    };
                }

                // The adapter calls these handlers back to build each title view and the single
                // indicator line.
                magicIndicatorAdapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
                magicIndicatorAdapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;
                commonNavigator.AdjustMode = true;
                commonNavigator.Adapter = magicIndicatorAdapter;
                magicIndicator.Navigator = commonNavigator;
                // Bind forwards the pager's scroll and selection events to the indicator so the
                // highlighted tab tracks swipes.
                ViewPagerHelper.Bind(magicIndicator, viewPager);

                viewPager.AddOnPageChangeListener(this);

                // The page list for the empty-id case: four child pages, each given an empty Uid
                // parameter.
                var viewInfos = new List<MvxViewPagerFragmentInfo>
                {
                    new MvxViewPagerFragmentInfo("攻略", "1",
                        typeof(User_Tips_Page) ,
                        new MvxViewModelRequest<User_Tips_Page.Model>{
                            ParameterValues = new Dictionary<string, string>{
                                   {"Uid",""}
                            }
                        }),
                    new MvxViewPagerFragmentInfo("打卡", "2",
                        typeof(User_ClockItemPage) ,
                        new MvxViewModelRequest<User_ClockItemPage.Model>{
                            ParameterValues = new Dictionary<string, string>{
                                {"Uid",""}
                            }
                        }),
                    new MvxViewPagerFragmentInfo("收藏", "3",
                        typeof(User_Collect_Page) ,
                        new MvxViewModelRequest<User_Collect_Page.Model>{
                            ParameterValues = new Dictionary<string, string>{
                                {"Uid",""}
                            }
                        }),
                    new MvxViewPagerFragmentInfo("喜欢", "4",
                        typeof(User_Like_Page) ,
                        new MvxViewModelRequest<User_Like_Page.Model>{
                            ParameterValues=new Dictionary<string, string>{
                                {"Uid",""}
                            }
                        }),
                };

                var pager = viewInfos;
                // For a non-empty UserId, three pages are built without the collect page, each
                // receiving the id as Uid. Their tags are renumbered "1" to "3".
                if (!System.ExtSystem.IsNullOrEmpty(ViewModel.UserId, true))
                {
                    pager = new List<MvxViewPagerFragmentInfo>
                    {
                        new MvxViewPagerFragmentInfo("攻略", "1",
                            typeof(User_Tips_Page) ,
                            new MvxViewModelRequest<User_Tips_Page.Model>{
                                ParameterValues = new Dictionary<string, string>{
                                    { "Uid",ViewModel.UserId }
                                }
                            }),
                        new MvxViewPagerFragmentInfo("打卡", "2",
                            typeof(User_ClockItemPage) ,
                            new MvxViewModelRequest<User_ClockItemPage.Model>{
                                ParameterValues = new Dictionary<string, string>{
                                    { "Uid",ViewModel.UserId }
                                }
                            }),
                        new MvxViewPagerFragmentInfo("喜欢", "3",
                            typeof(User_Like_Page) ,
                            new MvxViewModelRequest<User_Like_Page.Model>{
                                ParameterValues = new Dictionary<string, string>{
                                { "Uid",ViewModel.UserId }
                            }
                            }),
                    };
                }

                // The final adapter replaces the placeholder, so the pager pages now match the
                // titles set on the navigator.
                viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, pager);

                // Index comes from the "Index" bundle parameter and defaults to 0. It jumps
                // straight to that page without animation.
                viewPager.SetCurrentItem(ViewModel.Index, false);
                return view;
            }
        }

        /// <summary>
        /// Builds the tab underline: a fixed 20dp line with 5dp rounded ends in a single colour.
        /// </summary>
        private IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Context context)
        {
            var indicator = new LinePagerIndicator(context);
            indicator.Mode = (LinePagerIndicator.ModeExactly);
            indicator.LineWidth = (QMUIDisplayHelper.Dp2px(context, 20));
            indicator.SetColors(new Java.Lang.Integer[] { new Java.Lang.Integer((int)Android.Graphics.Color.ParseColor("#FFD164")) });
            indicator.RoundRadius = (QMUIDisplayHelper.Dp2px(context, 5));
            return indicator;
        }

        /// <summary>
        /// Builds one title view per tab; unselected titles are drawn at 0.9 scale. The tab index
        /// is stored as a view tag so the shared click handler knows which page to open.
        /// </summary>
        private IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Context context, int index, string item)
        {
            var titleView = new ScaleTransitionPagerTitleView(context);
            titleView.MinScale = 0.9f;
            titleView.NormalColor = (int)Android.Graphics.Color.ParseColor("#999999");
            titleView.SelectedColor = (int)Android.Graphics.Color.ParseColor("#222222");
            titleView.TextSize = 16;

            // The bold default typeface is immediately replaced by the font resource in Normal
            // style, so the second call decides the final look.
            titleView.SetTypeface(null, TypefaceStyle.Bold);
            using (Typeface typeface = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(Context, Resource.Font.qmui)) 
            {
                titleView.SetTypeface(typeface, TypefaceStyle.Normal);
                titleView.Text = (item);
                // Removing the handler before adding it keeps one subscription per title view,
                // even if the view is rebuilt.
                titleView.Click -= ColorTransitionPagerTitleView_Click;
                titleView.Click += ColorTransitionPagerTitleView_Click;
                titleView.CreateViewTag(index);
                return titleView;
            }
        }

        /// <summary>
        /// Reads the tab index tagged at creation and scrolls the pager to it with animation. After
        /// Free nulls the pager, the call is skipped.
        /// </summary>
        private void ColorTransitionPagerTitleView_Click(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<int>();
            viewPager?.SetCurrentItem(viewTag.Item, true);
        }

        /// <summary>
        /// Opens the profile edit fragment with an empty view model request.
        /// </summary>
        private void Edit_Click(object sender, EventArgs e)
        {
            var param = new MvxViewModelRequest<User_Edit.Model>();
            var fragment = new User_Edit
            {
                Arguments = new Bundle()
            }.CreateRequestParam(param);
            this.StartFragment(fragment);
        }

        private void PassportClick()
        {
            this.StartFragment(new BindingPhone());
        }

        /// <summary>
        /// OnStart runs each time the fragment becomes visible, so the header refreshes after
        /// returning from the edit or phone binding screens.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();

            PullData();
        }

        /// <summary>
        /// CallTokenServiceForFunction supplies the token for the API client. Errors go to
        /// ShowMsgForException, and the result is applied inside View.Post so views are touched on
        /// the UI thread.
        /// </summary>
        private void PullData()
        {
            MultiplePlatform.Tool.ToolEx.CallTokenServiceForFunction<User_Tips>(this, async (MyTokenResponseInfo token) =>
            {
                var client = MultiplePlatform.Tool.HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                var result = await client.UserHome_v2Async(ViewModel.UserId );
                View?.Post(() =>
                {
                    // A null frameLayout means Free already ran, so the response is dropped
                    // instead of writing to released views.
                    if (null == frameLayout)
                    {
                        return;
                    }
                    ViewModel.Data = result.Data;
                    Tool.AndroidEx.LoadImage(userImage, ViewModel.Data.HeadImage);
                    this.frameLayout.Clickable = false;
                    // The text and colour pairs here must stay identical to those in
                    // FocusOnUserClick, which branches on the exact "+关注" string.
                    if (ViewModel.Data.IsFocusOn)
                    {
                        this.focusonButton.Text = "已关注";
                        this.focusonButton.SetBackgroundColor(Android.Graphics.Color.ParseColor("#F1F1F1"));
                    }
                    else
                    {
                        this.focusonButton.Text = "+关注";
                        this.focusonButton.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FFD164"));
                    }
                });
            }, error => ShowMsgEx.ShowMsgForException(error, this, true));
        }

        /// <summary>
        /// Toggles IsUsersAttention on the item tagged to the sender, updates the button text, then
        /// sends the new state with the item's creator id. For example, a followed item becomes
        /// unfollowed and sends Type false.
        /// </summary>
        public void FaseOnClikc(object sender, EventArgs e)
        {
            var item = sender.GetViewTag<UserCollectOrLikeInfo>();
            var button = (sender as Android.Widget.Button);
            bool isfaseOn = item.Item.IsUsersAttention;
            if (isfaseOn)
            {
                item.Item.IsUsersAttention = false;
                button.Text = "关注";
            }
            else
            {
                item.Item.IsUsersAttention = true;
                button.Text = "已关注";
            }
            //关注与取消关注
            this.AttentionDataModel(new InputAttentionModel
            {
                FocusOnId = item.Item.CreateUid,
                Type = item.Item.IsUsersAttention
            });
        }

        /// <summary>
        /// All taps share the model's throttle with an interval of 500. Only DataType 3 (ShareType
        /// 2) and 5 (ShareType 1) set ShareType; any other type keeps the previous value.
        /// </summary>
        public void MoreClick(object sender, EventArgs e)
        {
            ViewModel.ClickForThrottle.Throttle(() =>
            {
                var item = sender.GetViewTag<UserCollectOrLikeInfo>();

                ViewModel.DataId = item.Item.DataId;

                if (item.Item.DataType == 3)
                {
                    ViewModel.ShareType = 2;
                }

                if (item.Item.DataType == 5)
                {
                    ViewModel.ShareType = 1;
                }

                string type;
                // The bundle key for the delete parameters is the enum name, so the user's own
                // data and other data are stored under different keys.
                if (item.Item.IsUserData)
                {
                    type = ShareDialogType.MyselfShare.ToString();
                }
                else
                {
                    type = ShareDialogType.OtherTypeShare.ToString();
                }

                Sharing sharing = new Sharing
                {
                    Arguments = new Bundle()
                };
                sharing.CloseClick -= Sharing_CloseClick;
                sharing.CloseClick += Sharing_CloseClick;
                // Dims the host container before the overlay slides in. The close handlers undo
                // this with resource 0.
                this.frameLayout.SetBackgroundResource(Resource.Color.dim_getCode_input);
                sharing.CreateRequestParam(new MvxViewModelRequest<Sharing.SharingModel>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        {"ImageUrl",null != item.Item ? item.Item.HeadImage.RemoteFilePath : ""}
                    }
                });

                sharing.Arguments.PutSerializable((type), new Tool.PublicFragmentSerializableMode.SerializableModel<InputDeleteDataidModel>(new InputDeleteDataidModel
                {
                    DeleteId = item.Item.DataId,
                    DeleteType = item.Item.DataType
                }));

                // Replacing the frame content and adding it to the back stack lets
                // ChildFragmentManager.PopBackStack in the close handlers reverse exactly this
                // transaction.
                var transitionConfig = MultiplePlatform.AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
                ChildFragmentManager.BeginTransaction()
                    .SetCustomAnimations(transitionConfig.Enter,transitionConfig.Exit,transitionConfig.Popenter,transitionConfig.Popout)
                    .Replace(Resource.Id.frameLayout, sharing)
                    .AddToBackStack(sharing.Class.SimpleName)
                    .Commit();

            }, 500);
        }

        /// <summary>
        /// Result codes from the share overlay: 0 closes it, 1 closes it and pops this fragment, 2
        /// opens text input, and 3 opens a report. The keyboard check after the first two branches
        /// runs for every code.
        /// </summary>
        private void Sharing_CloseClick(object sender, int e)
        {
            if (e == 0)
            {
                ChildFragmentManager.PopBackStack();
                this.frameLayout.SetBackgroundResource(0);
                if (Tool.AndroidEx.IsKeybordShow(Context, View))
                {
                    Tool.AndroidEx.CloseKeybord(Activity);
                }
            }
            if (e == 1)
            {
                ChildFragmentManager.PopBackStack();
                this.frameLayout.SetBackgroundResource(0);
                this.PopBackStack();
            }
            if (Tool.AndroidEx.IsKeybordShow(Context, View))
            {
                Tool.AndroidEx.CloseKeybord(Activity);
            }
            // The Sharing fragment is not popped first, so the input screen replaces it as a
            // second back stack entry. Popping one entry later reverses only this newer replace.
            if (e == 2)
            {
                var sharing = new Share_Input_Text
                {
                    Arguments = new Bundle()
                };
                sharing.CreateRequestParam(new MvxViewModelRequest<Share_Input_Text.DiscussEditInputModel>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        {"Id",ViewModel.DataId},
                        {"ShareType",ViewModel.ShareType.ToString() }
                    }
                });
                sharing.CloseClick -= CityView_CloseClick1;
                sharing.CloseClick += CityView_CloseClick1;
                this.frameLayout.SetBackgroundResource(Resource.Color.dim_getCode_input);

                var transitionConfig = MultiplePlatform.AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
                this.ChildFragmentManager.BeginTransaction()
                    .SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
                    .Replace(Resource.Id.frameLayout, sharing)
                    .AddToBackStack(sharing.Class.SimpleName)
                    .Commit();
            }
            // The report overlay uses the same replace and back stack pattern, passing the stored
            // DataId and ShareType as parameters.
            if (e == 3)
            {
                var reportDialog = new ReportDialog
                {
                    Arguments = new Bundle()
                };
                reportDialog.CloseClick -= Report_Click;
                reportDialog.CloseClick += Report_Click;
                reportDialog.CreateRequestParam(new MvxViewModelRequest<ReportDialog.Model>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        {"ReportId",ViewModel.DataId},
                        { "type",ViewModel.ShareType.ToString() }
                    }
                });
                this.frameLayout.SetBackgroundResource(Resource.Color.dim_getCode_input);

                var transitionConfig = MultiplePlatform.AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
                ChildFragmentManager.BeginTransaction()
                    .SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
                    .Replace(Resource.Id.frameLayout, reportDialog)
                    .AddToBackStack(reportDialog.Class.SimpleName)
                    .Commit();
            }
        }


        /// <summary>
        /// Only code 0 is handled: it pops the report overlay and clears the dim background. Other
        /// codes leave both as they are.
        /// </summary>
        private void Report_Click(object sender, int e)
        {
            if (e == 0)
            {
                ChildFragmentManager.PopBackStack();
                this.frameLayout.SetBackgroundResource(0);
            }
        }

        /// <summary>
        /// The bool argument is ignored. Every close pops one back stack entry, clears the dim
        /// background and hides the keyboard if it is shown.
        /// </summary>
        private void CityView_CloseClick1(object sender, bool e)
        {
            ChildFragmentManager.PopBackStack();
            this.frameLayout.SetBackgroundResource(0);
            if (Tool.AndroidEx.IsKeybordShow(Context, View))
            {
                Tool.AndroidEx.CloseKeybord(Activity);
            }
        }


        /// <summary>
        /// Toggles the displayed follow state, flips Data.IsFocusOn and sends the new state for
        /// UserId. It expects Data to have been loaded by PullData.
        /// </summary>
        public void FocusOnUserClick()
        {
            if (this.focusonButton.Text == "+关注")
            {
                this.focusonButton.Text = "已关注";
                this.focusonButton.SetBackgroundColor(Android.Graphics.Color.ParseColor("#F1F1F1"));
            }
            else
            {
                this.focusonButton.Text = "+关注";
                this.focusonButton.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FFD164"));
            }
            ViewModel.Data.IsFocusOn = !ViewModel.Data.IsFocusOn;
            //关注与取消关注
            this.AttentionDataModel(new InputAttentionModel
            {
                FocusOnId = ViewModel.UserId,
                Type = ViewModel.Data.IsFocusOn
            });
        }

        private void Back_Click()
        {

            PopBackStack();
        }
        #region 下面这个是viewpager滑动变化监听事件
        /// <summary>
        /// No-op: tab selection already follows the pager through ViewPagerHelper.Bind.
        /// </summary>
        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageSelected(int position)
        {
        }
        #endregion
        /// <summary>
        /// View model for this screen. It holds the viewed user's id, the fetched home data, the
        /// start page, the commands bound in the layout, and the target of the last share action.
        /// </summary>
        public class Model : MvxViewModel
        {
            private string _UserId;
            private MvxCommand _BackClick;
            private UserHomeInfo _Data;
            private int _Index;
            private MvxCommand _PassportClick;
            private MvxCommand _FocusOnUserClick;

            public string UserId
            {
                get => _UserId;
                set => SetProperty(ref _UserId, value);
            }

            public MvxCommand BackClick
            {
                get
                {
                    return _BackClick;
                }
                set
                {
                    SetProperty(ref _BackClick, value);
                }
            }

            public UserHomeInfo Data
            {
                get
                {
                    return _Data;
                }
                set
                {
                    SetProperty(ref _Data, value);
                }
            }

            public int Index
            {
                get => _Index;
                set => SetProperty(ref _Index, value);
            }

            /// <summary>
            /// 是否登录状态
            /// </summary>

            public bool IsAuthentication { get; set; }

            /// <summary>
            /// Index is parsed with a fallback of 0, so a missing or non-numeric value opens the
            /// first tab. If UserId is already non-empty, IsAuthentication is forced to false.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                Index = NetCore.ConvertEx.ToInt32(parameters.Data["Index"], 0);
                IsAuthentication = Tool.AndroidEx.ToBoolean(parameters.Data["IsAuthentication"]);
                if (!System.ExtSystem.IsNullOrEmpty(UserId, true))
                {
                    IsAuthentication = false;
                }
            }

            /// <summary>
            /// DataId and ShareType are set by MoreClick and later read when building the text
            /// input and report requests.
            /// </summary>
            public string DataId { get; set; }

            public int ShareType { get; set; }

            /// <summary>
            /// Raises change notifications for the two computed flags, which cannot notify on their
            /// own because they have no setters.
            /// </summary>
            public void RefreshOfOnlyRead()
            {
                RaisePropertyChanged("IsAttention");
                RaisePropertyChanged("IsEditingMaterials");
            }

            /// <summary>
            /// The two flags are always opposite: a non-empty UserId shows follow controls, and an
            /// empty one shows profile editing.
            /// </summary>
            public bool IsAttention => !string.IsNullOrEmpty(UserId);

            public bool IsEditingMaterials => string.IsNullOrEmpty(UserId);

            public MvxCommand PassportClick
            {
                get => _PassportClick; 
                set => SetProperty(ref _PassportClick , value);
            }

            public MvxCommand FocusOnUserClick
            {
                get => _FocusOnUserClick;
                set => SetProperty(ref _FocusOnUserClick , value);
            }

            /// <summary>
            /// One throttle instance shared by every more-button tap, so rapid taps on different
            /// items are still rate-limited together.
            /// </summary>
            public ClickForThrottle ClickForThrottle = new ClickForThrottle();
        }
    }
}
