/*
 * Shows one tips item by id: it fetches the details, builds a tab strip from the item's day tabs
 * plus a leading overview tab, and fills a view pager with one page per tab. OnCreateView inflates
 * the bound layout, wires the view model's commands to the handlers here and installs an empty
 * pager adapter. OnViewCreated then calls GetLoadingData, which fills DetailsData on the UI
 * thread, sets up the indicator and appends the pages. Share, report, comment-input and discuss
 * panels open as child fragments inside frameLayout. While a panel is open, frameLayout gets the
 * lucency background, and the close handlers reset it to 0.
 */
namespace tourism_android.View;

using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Google.Android.Material.Tabs;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using TourismEmbedded.TourismWeb;
using tourism_android;
using MultiplePlatform.Entity;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.Tips;
using NetCore;
using NetStd.Interface.Entity;
using Microsoft.Extensions.Logging;

/// <summary>
/// The layout binds against the nested Model, which holds the loaded details and the commands that
/// OnCreateView assigns.
/// </summary>
public class Strategy_Details_Page : FragmentBase<Strategy_Details_Page.Model>
{
    /// <summary>
    /// Container for the overlay panels. Its background marks whether a panel is showing: lucency
    /// while open, resource 0 after close.
    /// </summary>
    private FrameLayout frameLayout;
    private ImageView image;
    private ImageView userImage;
    private ImageView isBigV;
    private MagicIndicator magicIndicator;
    private QMUIViewPager viewPager;
    /// <summary>
    /// Not set in OnCreateView. CityView_CloseClick1 looks it up inside the pager each time a
    /// comment is posted.
    /// </summary>
    private QMUISpanTouchFixTextView commentTextView;

    public class Model : MvxViewModel
    {
        /// <summary>
        /// Like the other command properties, this is filled in OnCreateView. SetProperty raises a
        /// change notification, so layout bindings see the new command.
        /// </summary>
        public MvxCommand? FouseOnClick
        {
            get => _FouseOnClick;
            set => this.SetProperty(ref _FouseOnClick, value, nameof(FouseOnClick));
        }
        private MvxCommand? _FouseOnClick;
        public MvxCommand? MoreOnClick
        {
            get => _MoreOnClick;
            set => this.SetProperty(ref _MoreOnClick, value, nameof(MoreOnClick));
        }
        private MvxCommand? _MoreOnClick;
        /// <summary>
        /// Null until GetLoadingData's response arrives, and the click handlers return early while
        /// it is null. GetLoadingData also inserts the overview tab into its TipsTabList.
        /// </summary>
        public TipsDetailApp? DetailsData
        {
            get => _DetailsData;
            set => this.SetProperty(ref _DetailsData, value, nameof(DetailsData));
        }
        private TipsDetailApp? _DetailsData;
        public MvxCommand? DetailsMap
        {
            get => _DetailsMap;
            set => this.SetProperty(ref _DetailsMap, value, nameof(DetailsMap));
        }
        private MvxCommand? _DetailsMap;
        public MvxCommand? UserDetailsClick
        {
            get => _UserDetailsClick;
            set => this.SetProperty(ref _UserDetailsClick, value, nameof(UserDetailsClick));
        }
        private MvxCommand? _UserDetailsClick;

        /// <summary>
        /// True only when details are loaded and the author is not yet followed. It has no setter
        /// and is computed on each read.
        /// </summary>
        public bool VisibilityOfUserPoint => !ExtSystem.IsNull(DetailsData) && DetailsData.IsAttention == false;
        public MvxCommand? BackClick
        {
            get => _BackClick; set => this.SetProperty(ref _BackClick, value, nameof(BackClick));
        }
        private MvxCommand? _BackClick;
        public string TipsId
        {
            get => _TipsId; set => this.SetProperty(ref _TipsId, value, nameof(TipsId));
        }
        private string _TipsId;

        /// <summary>
        /// TipsId comes from the navigation parameters under the key "TipsId". Every request this
        /// page makes is keyed by it.
        /// </summary>
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            TipsId = parameters.Data[nameof(TipsId)];
        }
        public string ButtonText
        {
            get => _buttonText; set => this.SetProperty(ref _buttonText, value, nameof(ButtonText));
        }
        /// <summary>
        /// The initial text is the not-followed label. FouseOnClick switches it together with
        /// DetailsData.IsAttention.
        /// </summary>
        private string _buttonText = "关注";

        /// <summary>
        /// Shared by MoreOnClick, which passes the panel-opening work and an interval of 500 to
        /// Throttle to damp repeated taps.
        /// </summary>
        public ClickForThrottle ClickForThrottle = new ClickForThrottle();
    }

    /// <summary>
    /// Disposes the cached views and nulls the fields, so later null-conditional calls on them are
    /// skipped.
    /// </summary>
    public override void Free()
    {
        image?.DisposeEx();
        image = null;
        userImage?.DisposeEx();
        userImage = null;
        isBigV?.DisposeEx();
        isBigV = null;
        frameLayout?.DisposeEx();
        frameLayout = null;
        magicIndicator?.DisposeEx();
        magicIndicator = null;
        viewPager?.DisposeEx();
        viewPager = null;
    }


    protected override View OnCreateView(ViewGroup p0, Bundle p1)
    {
        // BindingInflate lets the layout's bindings resolve against ViewModel. The null root means
        // the view is not attached here; the fragment framework attaches it.
        var view = this.BindingInflate(Resource.Layout.strategy_details_page, null);

        image = view.FindViewById<ImageView>(Resource.Id.image);
        userImage = view.FindViewById<ImageView>(Resource.Id.userImage);
        isBigV = view.FindViewById<ImageView>(Resource.Id.isBigV);
        frameLayout = view.FindViewById<FrameLayout>(Resource.Id.frameLayout);
        ViewModel.BackClick = new MvxCommand(this.Back_Click);
        ViewModel.FouseOnClick = new MvxCommand(this.FouseOnClick);
        ViewModel.MoreOnClick = new MvxCommand(this.MoreOnClick);
        ViewModel.DetailsMap = new MvxCommand(this.DetailsMap_Click);
        ViewModel.UserDetailsClick = new MvxCommand(this.UserDetailsClick);

        viewPager = view.FindViewById<QMUIViewPager>(Resource.Id.viewPager);
        // Starts with an empty page list. SetLoadingData appends a page per tab after the details
        // load.
        viewPager.Adapter = new MvxFragmentPagerAdapter(this.Context!, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());

        this.initView(view);
        return view;
    }

    private void UserDetailsClick()
    {
        // Needs DetailsData for the author's UserId, so a tap before loading does nothing.
        if (ExtSystem.IsNull(ViewModel.DetailsData)) return;
        var control = new User_Tips { Arguments = new Bundle() };
        // Opens the author's page with Index "0" and an empty IsAuthentication. The user id
        // travels separately in Arguments, keyed by the target class's simple name.
        control.CreateRequestParam(new MvxViewModelRequest<User_Tips.Model>
        {
            ParameterValues = new Dictionary<string, string>
            {
                 { nameof(User_Tips.Model.Index), "0"},
                 { nameof(User_Tips.Model.IsAuthentication), ""}
            }
        });
        control.Arguments.PutSerializable(control.Class.SimpleName, new SerializableModel<string>(ViewModel.DetailsData.UserId));
        this.StartFragment(control);
    }

    private void MoreOnClick()
    {
        ViewModel.ClickForThrottle.Throttle(() =>
        {
            if (ExtSystem.IsNull(ViewModel.DetailsData)) return;
            // Own tips get MyselfShare, others get OtherTypeShare. The chosen name becomes the
            // Arguments key in the PutSerializable call below.
            var type = ViewModel.DetailsData.IsUsersTips ? ShareDialogType.MyselfShare.ToString() : ShareDialogType.OtherTypeShare.ToString();
            var control = new Sharing { Arguments = new Bundle() };
            // Removing before adding keeps this handler subscribed only once.
            control.CloseClick -= Sharing_CloseClick;
            control.CloseClick += Sharing_CloseClick;
            this.frameLayout.SetBackgroundResource(Resource.Drawable.lucency);
            control.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Sharing.SharingModel>
            {
                ParameterValues = new Dictionary<string, string>
                {
                    { nameof(Sharing.SharingModel.ImageUrl), ViewModel.DetailsData == null?"": ViewModel.DetailsData.TipsImage.RemoteFilePath }
                }
            });
            // The payload carries TipsId as DeleteId. DeleteType is passed as the literal 3.
            control.Arguments.PutSerializable(type, new SerializableModel<InputDeleteDataidModel>(new InputDeleteDataidModel { DeleteId = ViewModel.TipsId, DeleteType = 3 }));
         
            var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            // Replace puts the panel in frameLayout, and AddToBackStack lets a close handler's
            // PopBackStack remove it again.
            this.ChildFragmentManager.BeginTransaction()
                .SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
              .Replace(Resource.Id.frameLayout, control).AddToBackStack(control.Class.SimpleName).Commit();
        }, 500);
    }

    /// <summary>
    /// Codes from the share panel: 0 closes it; 1 closes it and also leaves this page; 2 opens the
    /// comment input; 3 opens the report dialog. For 2 and 3 the share panel is not popped first,
    /// so the new panel replaces it with its own back-stack entry on top.
    /// </summary>
    private void Sharing_CloseClick(object? sender, int e)
    {
        if (e == 0)
        {
            this.ChildFragmentManager.PopBackStack();
            this.frameLayout.SetBackgroundResource(0);
        }
        if (e == 1)
        {
            this.ChildFragmentManager.PopBackStack();
            this.frameLayout.SetBackgroundResource(0);
            PopBackStack();
        }
        // This runs for every code: after the closes for 0 and 1, and before the panels for 2 and
        // 3 open.
        if (this.Context!.IsKeybordShow(this.View!)) Activity?.CloseKeybord();
        if (e == 2)
        {
            // The input panel gets TipsId and the Tips value of ShareType as an integer string.
            var control = new Share_Input_Text { Arguments = new Bundle() };
            control.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Share_Input_Text.DiscussEditInputModel>
            {
                ParameterValues = new Dictionary<string, string>
                {
                     { nameof(Share_Input_Text.DiscussEditInputModel.Id), ViewModel.TipsId},
                    { "ShareType", ((int)ShareType.Tips).ToString() }
                }
            });

            // This uses the same close handler as the discuss panel, so a true result also raises
            // the visible comment count.
            control.CloseClick -= this.CityView_CloseClick1;
            control.CloseClick += this.CityView_CloseClick1;
            this.frameLayout.SetBackgroundResource(Resource.Drawable.lucency);
            var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            this.ChildFragmentManager.BeginTransaction()
                .SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
                .Replace(Resource.Id.frameLayout, control).AddToBackStack(control.Class.SimpleName).Commit();
        }
        if (e == 3)
        {
            // The report targets TipsId, with type set to the Tips value of the
            // collect/like/report enum as an integer.
            var control = new ReportDialog { Arguments = new Bundle() };
            control.CloseClick -= Report_Click;
            control.CloseClick += Report_Click;
            control.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<ReportDialog.Model>
            {
                ParameterValues = new Dictionary<string, string>
                {
                     { nameof(ReportDialog.Model.ReportId), ViewModel.TipsId}
                    , { nameof(ReportDialog.Model.type), ((int)Tourism.STD.EnumCollectLikeDelReportCommentType.Tips).ToString()}
                }
            });


            this.frameLayout.SetBackgroundResource(Resource.Drawable.lucency);
            var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            this.ChildFragmentManager.BeginTransaction()
                .SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
                .Replace(Resource.Id.frameLayout, control).AddToBackStack(control.Class.SimpleName).Commit();
        }





    }

    /// <summary>
    /// Only code 0 is handled: it pops the report panel and clears the dim background. Other codes
    /// leave the panel in place.
    /// </summary>
    private void Report_Click(object? sender, int e)
    {
        if (e == 0)
        {
            this.ChildFragmentManager.PopBackStack();
            this.frameLayout.SetBackgroundResource(0);
        }
    }


    /// <summary>
    /// Only finds the indicator and sets clip-bounds layout. Its navigator is attached later in
    /// GetLoadingData, once tab titles exist.
    /// </summary>
    private void initView(View v)
    {
        magicIndicator = v.FindViewById<MagicIndicator>(Resource.Id.magic_indicator);
        magicIndicator.LayoutMode = Android.Views.ViewLayoutMode.ClipBounds;


    }



    /// <summary>
    /// Subscribed in GetLoadingData to draw the selected-tab marker. The line is 20dp wide with a
    /// 5dp corner radius, converted to pixels for the given context.
    /// </summary>
    private IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Android.Content.Context context)
    {
        var indicator = new LinePagerIndicator(context)
        {
            Mode = 2,
            LineWidth = QMUIDisplayHelper.Dp2px(context, 20),
        };
        indicator.SetColors(new Java.Lang.Integer(Android.Graphics.Color.ParseColor("#FFD164")));
        indicator.RoundRadius = QMUIDisplayHelper.Dp2px(context, 5);
        return indicator;
    }


    /// <summary>
    /// Builds each tab title. Its text is the item's TipsDayTitle, it is grey when unselected and
    /// dark when selected, and it scales down to 0.9 away from selection.
    /// </summary>
    private IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Android.Content.Context context, int index, TipsSpendingInfo item)
    {
        var simplePagerTitleView = new ScaleTransitionPagerTitleView(context);
        simplePagerTitleView.MinScale = 0.9f;
        simplePagerTitleView.NormalColor = Android.Graphics.Color.ParseColor("#999999");
        simplePagerTitleView.SelectedColor = Android.Graphics.Color.ParseColor("#222222");
        simplePagerTitleView.TextSize = 18;
        simplePagerTitleView.SetPadding(QMUIDisplayHelper.Dp2px(context, 20), 0, QMUIDisplayHelper.Dp2px(context, 20), 0);
        simplePagerTitleView.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
        // The return sits inside the using block, so the typeface wrapper is disposed as the
        // method exits, after it has been applied.
        using (var typeface= AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(this.Context, Resource.Font.alibaba_puhui_bold))
        { 
        simplePagerTitleView.SetTypeface(typeface, Android.Graphics.TypefaceStyle.Normal);
        simplePagerTitleView.Text = item.TipsDayTitle;
        simplePagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
        simplePagerTitleView.Click += ColorTransitionPagerTitleView_Click;
        // Stores the tab's index on the view, so the click handler can read it back and switch the
        // pager.
        simplePagerTitleView.CreateViewTag(index);
        return simplePagerTitleView;
        }
    }
    private void ColorTransitionPagerTitleView_Click(object? sender, EventArgs e)
    {
        // tag.Item is the index stored by CreateViewTag. For example, tapping the third title
        // scrolls the pager to page 2 with animation.
        var tag = ((View)sender!).GetViewTag<int>();
        viewPager?.SetCurrentItem(tag.Item, true);
    }
    private void DetailsMap_Click()
    {
        // The map page receives only the tipsId parameter and loads its own data from it.
        var control = new Strategy_Index_Map { Arguments = new Bundle() };
        control.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Strategy_Index_Map.MapModel>
        {
            ParameterValues = new Dictionary<string, string>
            {
                 { "tipsId", ViewModel.TipsId},
            }
        });
        this.StartFragment(control);
    }

    protected override void OnViewCreated(View rootView)
    {
        base.OnViewCreated(rootView);
        // If the adapter already holds pages, it is swapped for an empty one. Otherwise the reload
        // below would append a second copy of every tab page.
        if (!ExtSystem.IsNull(viewPager) && !ExtSystem.IsNull(viewPager.Adapter!) && viewPager.Adapter!.Count>0)
        {
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context!, this.ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());
        }
        // Refetches the details each time the view is created, rebuilding the tabs and pages.
        this.GetLoadingData();
    }

    /// <summary>
    /// Flips IsAttention and the button label locally first, then sends the new state. Type carries
    /// the value after the flip, so true means follow.
    /// </summary>
    private void FouseOnClick()
    {
        var model = ViewModel.DetailsData;
        if (ExtSystem.IsNull(model)) return;
        if (model.IsAttention)
        {
            model.IsAttention = false;
            ViewModel.ButtonText = $"关注";
        }
        else
        {
            model.IsAttention = true;
            ViewModel.ButtonText = $"已关注";
        }

        AttentionData.AttentionDataModel<Strategy_Details_Page>(this, new InputAttentionModel()
        {
            FocusOnId = model!.UserId,
            Type = model.IsAttention
        });

    }

    private void SetLoadingData(TipsSpendingInfo item,string iscomment="0")
    {
        // Skips silently when the pager is gone or its adapter is not the MvxFragmentPagerAdapter
        // installed earlier.
        if (ExtSystem.IsNull(viewPager)) return;
        if (viewPager!.Adapter is not MvxFragmentPagerAdapter adapter) return;
        // Each page request carries its day id (empty for the overview tab), the tips id and the
        // comment flag.
        var request = new MvvmCross.ViewModels.MvxViewModelRequest<Strategy_Details_ViewPage.Model>
        {
            ParameterValues = new Dictionary<string, string>
            {
                { "typeId", item.TipsDayId},
                { "tipsId", ViewModel.TipsId },
                { "comment",iscomment}
            }
        };
        // Pages are appended only when Fragments is a List. NotifyDataSetChanged then makes the
        // pager pick up the new count.
        if (adapter.Fragments is List<MvxViewPagerFragmentInfo> pagefragments)
        {
            pagefragments.Add(
           new MvxViewPagerFragmentInfo(item.TipsDayTitle, item.TipsDayId, typeof(Strategy_Details_ViewPage), request)
           );
        }
        viewPager.Adapter.NotifyDataSetChanged();
    }
    /// <summary>
    /// The comment value is forwarded unchanged to every page; the default is "0".
    /// </summary>
    private void GetLoadingData(string comment = "0")
    {
        // CallTokenServiceForFunction supplies the token for the HTTP client. Failures go to the
        // second lambda, which shows the exception message.
        this.CallTokenServiceForFunction(async (MyTokenResponseInfo token) =>
        {
            var http = HttpApi.CreateClient<ClientForPhoneApiTips>(token);
            EntityInfo<TipsDetailApp> responseInfo = await http.GetTipsDetailsInfoAsync(ViewModel.TipsId);
            // Posting to the view's queue moves the UI work to the main thread. View?. skips it if
            // the view no longer exists.
            this.View?.Post(() =>
            {
                ViewModel.DetailsData = responseInfo.Data;
                // The overview tab goes in first with an empty TipsDayId. For example, two day
                // tabs give three tabs, and page 0 is the overview.
                ViewModel.DetailsData.TipsTabList.Insert(0, new TipsSpendingInfo { TipsDayId = "", TipsDayTitle = "总览" });
                var commonNavigator = new CommonNavigator(this.Context!);
                // Titles and pages are built from the same list in the same order, so tab index i
                // matches pager page i.
                var magicIndicatorAdapter = new MagicIndicatorAdapter<TipsSpendingInfo>() { Data = ViewModel.DetailsData.TipsTabList };
                magicIndicatorAdapter.EventForGetTitleView += this.MagicIndicatorAdapter_EventForGetTitleView;
                magicIndicatorAdapter.EventForIndicator += this.MagicIndicatorAdapter_EventForIndicator;
                commonNavigator.FollowTouch = true;
                commonNavigator.Adapter = magicIndicatorAdapter;
                magicIndicator.Navigator = commonNavigator;


                // Keeps the indicator's selection and scrolling in step with the pager.
                ViewPagerHelper.Bind(magicIndicator, viewPager);
                foreach (var item in ViewModel.DetailsData.TipsTabList)
                {
                    this.SetLoadingData(item, comment);
                }

                // The cover image is styled to the full screen width, and then the author's avatar
                // and big-V mark are set.
                this.Context!.ImageViewStyle(image!, ViewModel.DetailsData.TipsImage, QMUIDisplayHelper.GetScreenWidth(Context!));
                userImage?.LoadImage(ViewModel.DetailsData.HeadImage);
                isBigV?.SetImageIsBigV(ViewModel.DetailsData.IsBigV);
            });
        }, (Exception error) =>
        {
            error.ShowMsgForException(this, true);
        });
    }

    /// <summary>
    ///tab点击
    /// </summary>
    /// <param name="e"></param>
    public void TabClick(int e)
    {
        // Jumps straight to page e by setting CurrentItem, without the smooth-scroll call the
        // title click uses.
        viewPager.CurrentItem = e;
    }

    /// <summary>
    /// Opens the discuss panel in frameLayout, passing the comment model in Arguments under the
    /// Tips name of CollectType.
    /// </summary>
    public void ShowFramentLayout(InputCommentModel model)
    {
        this.frameLayout.SetBackgroundResource(Resource.Drawable.lucency);
        var control = new Discuss();
        control.CloseClick -= CityView_CloseClick1;
        control.CloseClick += CityView_CloseClick1;
        control.Arguments = new Bundle();
        control.Arguments.PutSerializable(CollectType.Tips.ToString(), new SerializableModel<InputCommentModel>(model));
        var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
        this.ChildFragmentManager.BeginTransaction()
            .SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
            .Replace(Resource.Id.frameLayout, control).AddToBackStack(control.Class.SimpleName).Commit();
    }

    /// <summary>
    /// Closes the input or discuss panel and hides the keyboard if it is shown. When e is true, it
    /// bumps the first "comment" text found under the pager, treating non-numeric text as 0: "12"
    /// becomes "13", and "" becomes "1".
    /// </summary>
    private void CityView_CloseClick1(object? sender, bool e)
    {
        this.frameLayout.SetBackgroundResource(0);
        this.ChildFragmentManager.PopBackStack();
        if (this.Context!.IsKeybordShow(this.View!)) Activity?.CloseKeybord();
        if (e)
        {
            commentTextView = viewPager.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.comment);
            if(!ExtSystem.IsNull(commentTextView))commentTextView.Text = (ConvertEx.ToInt32(commentTextView.Text, 0) + 1).ToString();
        }

    }

    private void Back_Click()
    {
        PopBackStack();
    }


    /// <summary>
    /// Reselecting a tab needs no change.
    /// </summary>
    public void OnTabReselected(TabLayout.Tab? tab)
    {

    }

    /// <summary>
    /// Gives the selected tab a custom centered, bold, 18sp TextView showing the tab's own text.
    /// </summary>
    public void OnTabSelected(TabLayout.Tab? tab)
    {
        var view = new TextView(this.Context);
        view.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
        view.Gravity = GravityFlags.Center;
        view.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);
        tab!.SetCustomView(view);
        view.SetText(tab.Text, TextView.BufferType.Normal);
    }

    /// <summary>
    /// Drops the custom view, so an unselected tab returns to its default rendering.
    /// </summary>
    public void OnTabUnselected(TabLayout.Tab? tab)
    {
        tab!.SetCustomView(null);
    }
}
