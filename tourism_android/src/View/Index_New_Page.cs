/*
 * Home-page fragment: it builds the layout, gives the bindable Model its commands, and loads the
 * home data once a city is known. The city comes either from the city service or from the first
 * location fix. The loaded data fills a swipeable carousel of activities or, when there are none,
 * city images, with a dot indicator and a handler that turns the page every 5 seconds. It also
 * fills a horizontal ranked list of hot scenic spots and a tab strip bound to a pager of tip
 * fragments. The city picker goes through PickerManager and citySelectList. Location also sets
 * Prcode, which CirtyAction needs before gated features open. Free detaches views and the handler
 * so later callbacks stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Util;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Abs;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Index;
using Tourism.STD.Models.Phone.Public;
using Android.Widget;
using tourism_android.Tool;
using MultiplePlatform;
using NetCore;
using Android.Content;
using Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator;
using tourism_android.Mvvm;
using MvvmCross.Commands;
using tourism_android.MvxAdapterEx;
using TourismEmbedded.TourismWeb;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using MultiplePlatform.Entity;
using MultiplePlatform.Services;
using Android.Graphics;
using MultiplePlatform.Tool;
using Android.Runtime;
using AndroidX.Core.Content.Resources;
using System.Collections;
using Com.Bigkoo.Pickerview.View;
using Com.Contrarywind.Interfaces;
using MultiplePlatform.Services.AMap;
using Xamarin.Essentials;
using Android.Content.PM;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Android;
using AndroidX.Core.Widget;
using Android.Locations;
using Android.Animation;

namespace tourism_android.View
{
    /// <summary>
    /// Also listens to page changes of the carousel (ultraView) so a user drag pauses the automatic
    /// page turning and an idle state after a drag restarts it.
    /// </summary>
    public class Index_New_Page : FragmentBase<Index_New_Page.Model>, AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener
    {
        /// <summary>
        /// Bindable state for the page layout; every property with a backing field raises change
        /// notification through SetProperty, so bindings refresh when OnCreateView assigns commands
        /// or GetLodingData assigns data and flags.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _DetailsTips;
            /// <summary>
            ///今日推荐查看
            /// </summary>
            public MvxCommand DetailsTips { get { return _DetailsTips; } set { SetProperty(ref _DetailsTips, value); } }

            private MvxCommand _CityChange;
            /// <summary>
            /// 切换城市
            /// </summary>
            public MvxCommand CityChange { get { return _CityChange; } set { SetProperty(ref _CityChange, value); } }

            private MvxCommand _SearchInput;
            /// <summary>
            /// 搜索
            /// </summary>
            public MvxCommand SearchInput { get { return _SearchInput; } set { SetProperty(ref _SearchInput, value); } }

            private MvxCommand _PushCardClick;
            /// <summary>
            /// 快速打卡
            /// </summary>
            public MvxCommand PushCardClick { get { return _PushCardClick; } set { SetProperty(ref _PushCardClick, value); } }

            private MvxCommand _DetailsActiviti;
            /// <summary>
            /// 活动提醒查看
            /// </summary>
            public MvxCommand DetailsActiviti { get { return _DetailsActiviti; } set { SetProperty(ref _DetailsActiviti, value); } }

            private MvxCommand _DetailsExlore;
            /// <summary>
            /// 探索
            /// </summary>
            public MvxCommand DetailsExlore { get { return _DetailsExlore; } set { SetProperty(ref _DetailsExlore, value); } }

            private MvxCommand _DetailsEggs;
            /// <summary>
            /// 扭扭历险
            /// </summary>
            public MvxCommand DetailsEggs { get { return _DetailsEggs; } set { SetProperty(ref _DetailsEggs, value); } }

            private MvxCommand _DetailsKnowledge;
            /// <summary>
            /// 地方文化科普查看
            /// </summary>
            public MvxCommand DetailsKnowledge { get { return _DetailsKnowledge; } set { SetProperty(ref _DetailsKnowledge, value); } }

            private MvxCommand _DetailsIntangible;
            /// <summary>
            /// 非遗文化查看
            /// </summary>
            public MvxCommand DetailsIntangible { get { return _DetailsIntangible; } set { SetProperty(ref _DetailsIntangible, value); } }

            private MvxCommand _DetailsSmallgame;
            /// <summary>
            /// 小游戏
            /// </summary>
            public MvxCommand DetailsSmallgame { get { return _DetailsSmallgame; } set { SetProperty(ref _DetailsSmallgame, value); } }


            /// <summary>
            /// Set from the home response at the end of the UI-thread part of GetLodingData, after
            /// the carousel, dots and flags have been set up; layout bindings read it through Data.
            /// </summary>
            public NewHomeInfo _Data;
            public NewHomeInfo Data { get { return _Data; } set { SetProperty(ref _Data, value); } }

            /// <summary>
            /// prcode
            /// </summary>
            public string Prcode { get; set; }

            /// <summary>
            /// Set true in GetLodingData only when the response has at least one activity; the
            /// activity image is then tagged with the first activity for Activity_Click.
            /// </summary>
            private bool _ShowActivityImage;
            /// <summary>
            /// 是否显示活动
            /// </summary>
            public bool ShowActivityImage { get { return _ShowActivityImage; } set { SetProperty(ref _ShowActivityImage, value); } }

            /// <summary>
            /// True only when the dot navigator has more than one circle, so a single image shows
            /// no dots.
            /// </summary>
            private bool _ShowMagicIndicator;
            /// <summary>
            /// 是否显示导航
            /// </summary>
            public bool ShowMagicIndicator { get { return _ShowMagicIndicator; } set { SetProperty(ref _ShowMagicIndicator, value); } }

            /// <summary>
            /// 给上层控制器使用，而不是这个
            /// </summary>
            [Obsolete]
            public int FirstItemIndex { get; set; }

            /// <summary>
            /// 给上层控制器使用，而不是这个
            /// </summary>
            [Obsolete]
            public int LastItemIndex { get; set; }
            /// <summary>
            /// 给上层控制器使用，而不是这个
            /// </summary>
            [Obsolete]
            public int CurrentPos { get; set; }
        }

        /// <summary>
        /// Row item for the horizontal hot-scenic list; the fields are copied from HotSceniceInfo
        /// in GetLodingData.
        /// </summary>
        public class HotSceniceData
        {
            public string SceniceId { get; set; }
            public string SceniceName { get; set; }

            public int PushCardNum { get; set; }

            /// <summary>
            /// Zero-based position in the response's HotSceniceList; RecyclerView_OnAdapterBind
            /// shows a ranking badge only for 0, 1 and 2.
            /// </summary>
            public int Sort { get; set; }
        }

        /// <summary>
        /// Disposes the views and sets their fields to null; posted callbacks in GetLodingData and
        /// Index_Found_Notify check ultraView or viewPager and return early once they are null.
        /// Queued auto-advance messages are removed before the handler is disposed, so MHandler
        /// does not run again after the carousel is gone.
        /// </summary>
        public override void Free()
        {
            //打卡
            recyclerView?.Dispose();
            recyclerView = null;
            //活动图片
            ultraView?.Dispose();
            ultraView = null;
            //标题导航
            viewPager?.Dispose();
            viewPager = null;
            //首页最下面的你可能还想看的东西
            tipsMagicIndicator?.Dispose();
            tipsMagicIndicator = null;
            //活动的图片
            magicIndicator?.Dispose();
            magicIndicator = null;
            //活动标题
            activityImage?.Dispose();
            activityImage = null;
            //改变活动图片
            hander.RemoveCallbacksAndMessages(null);
            hander?.Dispose();
            hander = null;
            // Detaches the handler attached in OnCreateView so a later picker selection does not
            // reach this page.
            PickerManager.Selected -= PickerManager_Selected;
        }

        /// <summary>
        /// Holds the hot-scenic list; GetLodingData also posts its UI work through this view.
        /// </summary>
        private RecyclerView recyclerView;
        /// <summary>
        /// Pager of tip fragments, one page per tips type, filled by SetLoadingData and driven by
        /// the tab strip.
        /// </summary>
        private ViewPager viewPager;
        /// <summary>
        /// Activity or city-image carousel; MHandler turns its pages and this page listens to its
        /// scroll state.
        /// </summary>
        private ViewPager ultraView;
        /// <summary>
        /// Dot indicator for ultraView, given a new CircleNavigator on every load.
        /// </summary>
        private MagicIndicator magicIndicator;
        /// <summary>
        /// Tab strip for viewPager; its top margin is set to the status bar height.
        /// </summary>
        private MagicIndicator tipsMagicIndicator;
        private ImageView activityImage;
        /// <summary>
        /// MHandler instance that keeps the carousel turning; created at the end of OnCreateView.
        /// </summary>
        private Handler hander;
        /// <summary>
        /// City tree from the last CityChange request; PickerManager_Selected ignores selections
        /// until it is filled.
        /// </summary>
        private List<CityInfoForPublic> citySelectList;

        /// <summary>
        /// Created on first use and reused by NoOpenedClick.
        /// </summary>
        private No_Opened_Dialog Opened_Dialog;
        /// <summary>
        /// Set by a user drag or by OnPageSelected landing outside the first/last range; the next
        /// idle scroll state clears it and restarts the 5-second timer.
        /// </summary>
        private bool isDragging;

        /// <summary>
        /// Order matters here: the ViewModel and its commands exist before anything binds. Views
        /// are found before GetLodingData can post into them. Data loads right away only when the
        /// city service already has a CityInfo; otherwise the first location fix sets the city and
        /// starts the load.
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            // Inflates with MvvmCross binding so the layout's bindings attach to the Model created
            // below.
            var view = this.BindingInflate(Resource.Layout.index_page_layout, null);

            var scro_all = view.FindViewById<AndroidX.Core.Widget.NestedScrollView>(Resource.Id.scro_all);
            scro_all.FillViewport = true;

            // Each command calls the private method of the same name; several of them first pass
            // through CirtyAction.
            ViewModel = new Model
            {
                //今日推荐查看
                DetailsTips = new MvxCommand(DetailsTips),
                //搜索
                SearchInput = new MvxCommand(SearchInput),
                //切换城市
                CityChange = new MvxCommand(CityChange),
                //快速打卡
                PushCardClick = new MvxCommand(PushCardClick),
                //探索
                DetailsExlore = new MvxCommand(DetailsExlore),
                //活动
                DetailsActiviti = new MvxCommand(DetailsActiviti),
                //科普
                DetailsKnowledge = new MvxCommand(DetailsKnowledge),
                //非遗文化
                DetailsIntangible = new MvxCommand(DetailsIntangible),
                //小游戏
                DetailsSmallgame = new MvxCommand(DetailsSmallgame),
                //扭一扭
                DetailsEggs = new MvxCommand(DetailsEggs),
            };

            // Removing before adding keeps a single subscription if the view is created again for
            // the same fragment.
            this.CallCityService().Notify -= Index_Found_Notify;
            this.CallCityService().Notify += Index_Found_Notify;

            ultraView = view.FindViewById<ViewPager>(Resource.Id.ultraView);
            // Registers this fragment as the page listener so OnPageScrollStateChanged and
            // OnPageSelected see carousel scrolls.
            ultraView.AddOnPageChangeListener(this);
            magicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.magicIndicator);
            activityImage = view.FindViewById<ImageView>(Resource.Id.activityImage);

            // Horizontal list of hot scenic spots; each row uses index_horizontal_item_layout.
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.rvPushCardEntryList);
            LinearLayoutManager layoutManager = new LinearLayoutManager(Context)
            {
                Orientation = RecyclerView.Horizontal
            };
            recyclerView.SetLayoutManager(layoutManager);
            recyclerView.SetAdapter(new MvxRecyclerAdapter<HotSceniceData>(AndroidEx.ConvertToAndroid(BindingContext))
            { ItemTemplateId = Resource.Layout.index_horizontal_item_layout });

            // Every bound row passes through RecyclerView_OnAdapterBind, which sets the click
            // handler, the view tag and the ranking badge.
            AndroidEx.ConvertAdapter<MvxRecyclerAdapter<HotSceniceData>>(recyclerView.GetAdapter()).MvxViewHolderBound += RecyclerView_OnAdapterBind;

            //设置不长期请求
            Context.CallAMapLocationForGlobalService().IsBackground = true;
            // Remove-then-add again prevents a duplicate handler on PickerManager.Selected.
            PickerManager.Selected -= PickerManager_Selected;
            PickerManager.Selected += PickerManager_Selected;

            viewPager = view.FindViewById<ViewPager>(Resource.Id.viewPager);
            tipsMagicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.tipsMagicIndicator);

            // Pushes the tab strip down by the status bar height; the cast assumes the strip's
            // parent is a LinearLayout.
            LinearLayout.LayoutParams layoutParams = tipsMagicIndicator.LayoutParameters as LinearLayout.LayoutParams;
            layoutParams.TopMargin = QMUIStatusBarHelper.GetStatusbarHeight(Context);
            tipsMagicIndicator.LayoutParameters = layoutParams;

            #region 必要业务
            GetLocation();
            // Without a known city, GetLodingData is deferred to Index_Found_OnLocation.
            if (this.CallCityService().CityInfo != null)
            {
                GetLodingData();
            }
            #endregion
            //图片轮播
            hander = new MHandler(ultraView);

            // The MHandler assignment above happens before this return, while GetLodingData's UI
            // work is posted after an awaited network call.
            return view;
        }

        //打卡点击
        void PushCardClick()
        {
            // Quick check-in opens only when CirtyAction's server check accepts the current
            // Prcode.
            CirtyAction(() =>
            {
                //打开快速打卡
                StartFragment(new Fast_Push_Card());
            });
        }

        /// <summary>
        /// 加载子View
        /// </summary>
        /// <param name="e"></param>
        void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<HotSceniceData> e)
        {
            // Holders are recycled, so the click handler is removed before adding to avoid firing
            // twice; the tag carries the row's data to SceniceClick.
            e.Holder.ItemView.Click -= SceniceClick;
            e.Holder.ItemView.Click += SceniceClick;
            e.Holder.ItemView.CreateViewTag(e.DataContext);

            ImageView num = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.num);

            // Sort 0, 1 and 2 map to the first, second and third ranking images; for example, the
            // fourth spot (Sort 3) hides the badge.
            if (e.DataContext.Sort == 0)
            {
                num.SetImageResource(Resource.Drawable.rankingno1);
                num.Visibility = ViewStates.Visible;
            }
            else if (e.DataContext.Sort == 1)
            {
                num.SetImageResource(Resource.Drawable.rankingno2);
                num.Visibility = ViewStates.Visible;
            }
            else if (e.DataContext.Sort == 2)
            {
                num.SetImageResource(Resource.Drawable.rankingno3);
                num.Visibility = ViewStates.Visible;
            }
            else
            {
                // Set to Gone explicitly because a recycled holder may still show a badge from an
                // earlier row.
                num.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// 去景区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SceniceClick(object sender, EventArgs e)
        {
            // Reads back the HotSceniceData stored by CreateViewTag during binding.
            var item = (sender as Android.Views.View).GetViewTag<HotSceniceData>();
            GoToScenice(item.Item.SceniceId);
        }

        /// <summary>
        /// 前往景区
        /// </summary>
        /// <param name="sceniceId"></param>
        void GoToScenice(string sceniceId)
        {
            var fragment = new Scenice_Page_Detailscs();
            fragment.Arguments = new Bundle();

            // The detail page receives the scenic id through its view-model request under the key
            // "sceniceId".
            var ViewModelRequest = new MvxViewModelRequest<Scenice_Page_Detailscs.Model>
            {
                ParameterValues = new Dictionary<string, string>()
            {
                { "sceniceId",sceniceId}
            }
            };
            fragment.CreateRequestParam(ViewModelRequest);
            StartFragment(fragment);
        }

        /// <summary>
        /// 活动更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Index_Found_Notify(object sender, EventArgs e)
        {
            // viewPager is null after Free, so a notification arriving after teardown does
            // nothing.
            if (viewPager == null) { return; }

            GetLodingData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        void GetLodingData()
        {
            // The request runs inside the token service; on failure the error callback shows a
            // message instead.
            this.CallTokenServiceForFunction(async Token =>
            {
                //请求
                var tourismApi = HttpApi.CreateClient<ClientForPhoneApiIndex>(Token);
                var cityInfo = this.CallCityService().CityInfo;
                // Sends the city's AdCode, or an empty string when no city is set.
                var result = await tourismApi.IndeHomeAsync(cityInfo == null ? "" : cityInfo?.AdCode);
                // UI work is posted to the list view so it runs on the UI thread after the await;
                // if the list is already null nothing is posted.
                recyclerView?.Post(() =>
                {
                    // Stops if Free ran while the request was in flight.
                    if (ultraView == null) { return; }
                    // Activities win over city images: a non-empty ActivityList fills the carousel
                    // with activities; otherwise CityImageList is shown and the activity image is
                    // hidden.
                    if (result.Data.ActivityList != null && result.Data.ActivityList.Count > 0)
                    {
                        //活动
                        var adapter = new MvxPagerAdapterShuffling<ActivityInfo>(Context, AndroidEx.ConvertToAndroid(BindingContext))
                        {
                            ItemTemplateId = Resource.Layout.item_activity_layout,
                            ItemsSource = result.Data.ActivityList
                        };

                        adapter.OnAdapterBind -= Dama_OnAdapterBind;
                        adapter.OnAdapterBind += Dama_OnAdapterBind;
                        // A new adapter replaces the previous one on every load.
                        ultraView.Adapter = adapter;

                        activityImage.SetImageResource(Resource.Drawable.activity_new);

                        activityImage.Click -= Activity_Click;
                        activityImage.Click += Activity_Click;
                        // The activity image opens the first activity through Activity_Click.
                        activityImage.CreateViewTag(result.Data.ActivityList[0]);
                        //显示活动
                        ViewModel.ShowActivityImage = true;
                    }
                    else
                    {
                        // City images have no click handler; Dama_CityAdapterBind only loads the
                        // picture.
                        var adapter = new MvxPagerAdapterShuffling<TempFileInfo>(Context, AndroidEx.ConvertToAndroid(BindingContext))
                        {
                            ItemTemplateId = Resource.Layout.item_activity_layout,
                            ItemsSource = result.Data.CityImageList
                        };
                        adapter.OnAdapterBind -= Dama_CityAdapterBind;
                        adapter.OnAdapterBind += Dama_CityAdapterBind;
                        ultraView.Adapter = adapter;

                        //隐藏活动
                        ViewModel.ShowActivityImage = false;
                    }

                    ultraView.RefreshDrawableState();
                    // With two or more pages, the carousel jumps to page 0 and any queued message
                    // is dropped before the 5-second timer starts again; with one page the timer
                    // is cleared, so it never turns.
                    if (ultraView.Adapter.Count > 1)
                    {
                        ultraView.SetCurrentItem(0, true);
                        hander.RemoveCallbacksAndMessages(null);
                        hander.SendEmptyMessageDelayed(0, 5000);
                    }
                    else
                    {
                        hander.RemoveCallbacksAndMessages(null);
                    }
                    //圆点设置
                    ViewModel.FirstItemIndex = 1;
                    // For example, 5 activities give FirstItemIndex 1 and LastItemIndex 3;
                    // OnPageSelected compares against these two values.
                    ViewModel.LastItemIndex = (result.Data.ActivityList?.Count > 0 ? result.Data.ActivityList.Count : result.Data.CityImageList.Count) - 2;
                    // One white dot per shown item, using the same activity-or-city-image choice
                    // as the adapter above.
                    var circleNavigator = new CircleNavigator(Context)
                    {
                        CircleCount = result.Data.ActivityList?.Count > 0 ? result.Data.ActivityList.Count : result.Data.CityImageList.Count,
                        CircleColor = Color.ParseColor("#FFFFFF")
                    };
                    circleNavigator.CircleClick -= CircleNavigator_CircleClick;
                    circleNavigator.CircleClick += CircleNavigator_CircleClick;
                    magicIndicator.Navigator = circleNavigator;

                    // The dots show only when there is more than one page to move between.
                    if (circleNavigator.CircleCount > 1)
                    {
                        ViewModel.ShowMagicIndicator = true;
                    }
                    else
                    {
                        ViewModel.ShowMagicIndicator = false;
                    }

                    // Links the dot indicator's scroll and selection state to the carousel.
                    ViewPagerHelper.Bind(magicIndicator, ultraView);

                    //首页的数
                    ViewModel.Data = result.Data;

                    //打卡
                    List<HotSceniceData> hotSceniceData = new List<HotSceniceData>();
                    var hotSceniceIndex = 0;
                    // Sort follows response order, so the first hot spot gets 0 and the top badge.
                    foreach (HotSceniceInfo item in result.Data.HotSceniceList)
                    {
                        hotSceniceData.Add(new HotSceniceData() { SceniceId = item.SceniceId, PushCardNum = item.PushCardNum, SceniceName = item.SceniceName, Sort = hotSceniceIndex });

                        hotSceniceIndex++;
                    }

                    // Replaces the adapter's items with the new list and reports them as inserted
                    // from position 0.
                    recyclerView?.GetAdapter<MvxRecyclerAdapter<HotSceniceData>>(adapter =>
                    {
                        adapter.ItemsSource = hotSceniceData;
                        adapter.NotifyItemRangeInserted(0, hotSceniceData.Count);
                    });

                    //标题导航栏
                    SetLoadingData(result.Data.TipsTypeList, cityInfo?.AdCode);
                    // 初始化
                    CommonNavigator commonNavigator = new CommonNavigator(Context);
                    // Tab titles and the line indicator are created on demand through the
                    // adapter's two events below.
                    MagicIndicatorAdapter<TipsTypeInfo> magicIndicatorAdapter = new MagicIndicatorAdapter<TipsTypeInfo>()
                    {
                        Data = result.Data.TipsTypeList
                    };
                    magicIndicatorAdapter.EventForGetTitleView -= MagicIndicatorAdapter_EventForGetTitleView;
                    magicIndicatorAdapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
                    magicIndicatorAdapter.EventForIndicator -= MagicIndicatorAdapter_EventForIndicator;
                    magicIndicatorAdapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;

                    // The tab indicator moves with the finger while the pager is dragged.
                    commonNavigator.FollowTouch = true;
                    commonNavigator.Adapter = magicIndicatorAdapter;
                    tipsMagicIndicator.Navigator = commonNavigator;

                    // The pager is filled by SetLoadingData before this binding links the tab
                    // strip to it.
                    ViewPagerHelper.Bind(tipsMagicIndicator, viewPager);

                });
            }, error =>
            {
                // Shows the failure on this fragment; the carousel and lists keep their previous
                // contents.
                error.ShowMsgForException(this, true);
            });
        }

        /// <summary>
        /// Pauses automatic turning while the user drags and restarts the 5-second countdown once
        /// scrolling settles after a drag.
        /// </summary>
        public void OnPageScrollStateChanged(int state)
        {
            // Only an idle state that follows a drag (or an out-of-range selection) restarts the
            // timer; idle states after handler-driven turns leave the queued message alone.
            if (state == AndroidX.ViewPager.Widget.ViewPager.ScrollStateIdle && isDragging)
            {
                isDragging = false;
                hander.RemoveCallbacksAndMessages(null);
                hander.SendEmptyMessageDelayed(0, 5000);
            }
            else if (state == AndroidX.ViewPager.Widget.ViewPager.ScrollStateDragging)
            {
                // Clearing queued messages here stops MHandler from turning the page under the
                // user's finger.
                isDragging = true;
                hander.RemoveCallbacksAndMessages(null);
            }
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {

        }

        /// <summary>
        /// Positions outside FirstItemIndex..LastItemIndex record the opposite end in CurrentPos
        /// and set isDragging, so the next idle state restarts the timer; for example, with
        /// LastItemIndex 3, selecting page 4 sets CurrentPos to 1.
        /// </summary>
        public void OnPageSelected(int position)
        {
            if (position > ViewModel.LastItemIndex)
            {
                isDragging = true;
                ViewModel.CurrentPos = ViewModel.FirstItemIndex;
            }
            else if (position < ViewModel.FirstItemIndex)
            {
                isDragging = true;
                ViewModel.CurrentPos = ViewModel.LastItemIndex;
            }
        }

        /// <summary>
        /// 定位
        /// </summary>
        void GetLocation()
        {
            // The handler is detached again on the first location callback or when the user picks
            // a city, so only one fix is used.
            Context.CallAMapLocationForGlobalService().OnLocation -= Index_Found_OnLocation;
            Context.CallAMapLocationForGlobalService().OnLocation += Index_Found_OnLocation;
        }

        /// <summary>
        /// Tab underline: fixed 20 dp width with 5 dp rounded ends in one colour.
        /// </summary>
        IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Context context)
        {
            LinePagerIndicator indicator = new LinePagerIndicator(context);
            indicator.Mode = LinePagerIndicator.ModeExactly;
            indicator.LineWidth = QMUIDisplayHelper.Dp2px(context, 20);
            indicator.SetColors(new Java.Lang.Integer(Color.ParseColor("#FFD164")));
            indicator.RoundRadius = QMUIDisplayHelper.Dp2px(context, 5);

            return indicator;
        }

        /// <summary>
        /// The title view's tag holds its tab index, so a click jumps viewPager to that page with
        /// animation.
        /// </summary>
        void ColorTransitionPagerTitleView_Click(object sender, EventArgs e)
        {
            viewPager?.SetCurrentItem((sender as Android.Views.View).GetViewTag<int>().Item, true);
        }

        /// <summary>
        /// 切换城市
        /// </summary>
        void PickerManager_Selected(object sender, PickerManagerEventArgs e)
        {
            // Selections made before CityChange has loaded the city tree are ignored.
            if (citySelectList == null) { return; }

            // P0 indexes the first picker column (the top-level entry) and P1 the entry inside
            // that entry's Option list.
            var city = citySelectList[e.P0].Option[e.P1];

            // Replaces the city with the picked one; the coordinates are cast to double.
            this.CallCityService().CityInfo = new CityServiceInfo
            {
                AdCode = city.AdCode,
                Lat = (double)city.Lat,
                Lng = (double)city.Lng,
                Name = city.CityName
            };
            // Stops a later location fix from handling this page's location event after the user
            // has chosen a city by hand.
            Context.CallAMapLocationForGlobalService().OnLocation -= Index_Found_OnLocation;
        }

        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Index_Found_OnLocation(object sender, LocationEventArgs e)
        {
            // Detached first so this runs for one fix only, even when it returns early below.
            Context.CallAMapLocationForGlobalService().OnLocation -= Index_Found_OnLocation;
            //监测
            if (e == null) return;
            // A fix without an AdCode leaves Prcode and the city untouched, so gated features stay
            // closed.
            if (string.IsNullOrEmpty(e.AdCode)) return;

            // Keeps the first two digits and pads with zeros; for example, AdCode "520102" gives
            // Prcode "520000". Prcode is updated even when a city is already set.
            ViewModel.Prcode = e.AdCode.Substring(0, 2) + "0000";

            // A city already chosen, from the service or the picker, is not overwritten by
            // location. Otherwise the AdCode is cut to four digits plus "00" (for example,
            // "520102" becomes "520100") and loading starts. Both Substring calls expect at least
            // four characters.
            if (this.CallCityService().CityInfo == null)
            {
                this.CallCityService().CityInfo = new CityServiceInfo
                {
                    Name = e.City,
                    AdCode = e.AdCode.Substring(0, 4) + "00",
                    Lat = e.Latitude,
                    Lng = e.Longitude
                };
                //请求数据
                GetLodingData();
            }

        }

        /// <summary>
        /// Builds one tab title per tips type: it scales down to 0.9 when not selected, keeps the
        /// same colour in both states and uses size 16. Of the two SetTypeface calls, the regular
        /// font is applied last and stays on the view.
        /// </summary>
        IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Context context, int index, TipsTypeInfo item)
        {
            ScaleTransitionPagerTitleView simplePagerTitleView = new ScaleTransitionPagerTitleView(context);
            simplePagerTitleView.MinScale = 0.9f;
            simplePagerTitleView.NormalColor = Color.ParseColor("#222222");
            simplePagerTitleView.SelectedColor = Color.ParseColor("#222222");
            simplePagerTitleView.TextSize = 16;
            using (var tf = ResourcesCompat.GetFont(Context, Resource.Font.SourceHanSansCN_Medium))
            {
                simplePagerTitleView.SetTypeface(tf, TypefaceStyle.Bold);
                using (var tfActivity = ResourcesCompat.GetFont(Context, Resource.Font.SourceHanSansCN_Regular))
                {
                    simplePagerTitleView.SetTypeface(tfActivity, TypefaceStyle.Normal);
                }
            }

            simplePagerTitleView.Text = item.Name;

            simplePagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
            simplePagerTitleView.Click += ColorTransitionPagerTitleView_Click;
            // The index tag is what ColorTransitionPagerTitleView_Click reads to pick the page.
            simplePagerTitleView.CreateViewTag(index);
            
            return simplePagerTitleView;
        }

        /// <summary>
        /// Moves the carousel to the clicked dot's page with animation.
        /// </summary>
        void CircleNavigator_CircleClick(object sender, CircleNavigator.CircleClickEventArgs e)
        {
            ultraView?.SetCurrentItem(e.P0, true);
        }

        /// <summary>
        /// The tag is the first activity, set in GetLodingData when activities exist.
        /// </summary>
        void Activity_Click(object sender, EventArgs e)
        {
            var item = (sender as Android.Views.View).GetViewTag<ActivityInfo>();
            OpenExploreMap(item);
        }

        /// <summary>
        /// 活动跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GoActivity(object sender, EventArgs e)
        {
            // Triggered by clicking a carousel page; the tag is the activity bound in
            // Dama_OnAdapterBind.
            var item = (sender as Android.Views.View).GetViewTag<ActivityInfo>();
            OpenExploreMap(item);
        }

        /// <summary>
        /// 打开地图
        /// </summary>
        /// <param name="tag"></param>
        void OpenExploreMap(IViewTag<ActivityInfo> tag)
        {
            // A view without a tag is ignored.
            if (tag != null)
            {
                // Only module value 0 leads anywhere: it opens the explore map with the activity's
                // DataId passed as "sceniceId". Any other module value does nothing.
                switch (tag.Item.Modules)
                {
                    case 0:
                        {
                            var fragment = new Explore_Map();
                            fragment.Arguments = new Bundle();

                            var mvxViewModelRequest = new MvxViewModelRequest<Explore_Map.Model>
                            {
                                ParameterValues = new Dictionary<string, string> { { "sceniceId", tag.Item.DataId } }
                            };

                            fragment.CreateRequestParam(mvxViewModelRequest);

                            StartFragment(fragment);
                        }
                        break;
                    default:
                        break;
                }



            }
        }

        /// <summary>
        /// Binds one activity page. The click handler is removed before adding because pages can be
        /// bound again, and the tag carries the activity to GoActivity.
        /// </summary>
        void Dama_OnAdapterBind(object sender, MvxAdapterBindEventArgs<ActivityInfo> e)
        {
            var view = e.View;
            {
                view.Click -= GoActivity;
                view.Click += GoActivity;
                view.CreateViewTag(e.Item);

                // This lookup finds the image inside the page layout and does not touch the
                // activityImage field of the fragment.
                var activityImage = view.FindViewById<ImageView>(Resource.Id.activityImage);
                activityImage.LoadImage(e.Item.ActivityImage);
            }
        }

        void Dama_CityAdapterBind(object sender, MvxAdapterBindEventArgs<TempFileInfo> e)
        {
            var activityImage = e.View.FindViewById<ImageView>(Resource.Id.activityImage);
            // City images are loaded with Glide from a path relative to the service's base
            // address.
            Context.GlideForRequestBuilderRelativeUrl(e.Item.RemoteFilePath).Into(activityImage);
        }



        /// <summary>
        /// 弹出框回调
        /// 全能界面
        /// </summary>
        void SetLoadingData(List<TipsTypeInfo> Data, string AdCode)
        {
            // One pager entry per tips type, each building an Index_New_Page_Tips fragment with
            // that type's id and the current city's AdCode as view-model parameters.
            var dataInfoS = new List<MvvmCross.Droid.Support.V4.MvxViewPagerFragmentInfo>();
            for (int i = 0; i < Data.Count; i++)
            {
                var mvxViewModelRequest = new MvxViewModelRequest<Index_New_Page_Tips.Model>()
                {
                    ParameterValues = new Dictionary<string, string>()
                    {
                        {"typeId",Data[i].TipsTypeId },
                        {"AdCode",AdCode }
                    }
                };

                // The tab title is the type name and the entry's tag is its TipsTypeId.
                dataInfoS.Add(new MvvmCross.Droid.Support.V4.MvxViewPagerFragmentInfo(Data[i].Name, Data[i].TipsTypeId, typeof(Index_New_Page_Tips), mvxViewModelRequest));
            }

            // Uses ChildFragmentManager so the tip pages are children of this fragment; each call
            // replaces the adapter with a new one.
            viewPager.Adapter = new MvvmCross.Droid.Support.V4.MvxFragmentPagerAdapter(Context, ChildFragmentManager, dataInfoS);

            viewPager.Adapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// 城市切换
        /// </summary>
        void CityChange()
        {
            // Prepares the picker with its title before the city tree is requested; the picker
            // shows only after the data arrives.
            PickerManager.Builder("城市管理");
            this.CallTokenServiceForFunction(async token =>
            {

                var tourismApi = HttpApi.CreateClient<ClientForPhoneApiPublic>(token);
                var result = await tourismApi.TreeForCityAsync();

                // Stored for PickerManager_Selected, which turns the two picked indexes back into
                // a city.
                citySelectList = result.ListData;

                // The picker is built on the UI thread; if the fragment's view is gone nothing is
                // posted.
                View?.Post(() =>
                {
                    // Second picker column: one list of child cities for each top-level entry, in
                    // the same order as the first column.
                    JavaList<IList> lists = new JavaList<IList>();
                    var position = 0;
                    // Preselection fills only indexes still at -1, so an earlier selection is
                    // kept. A top-level match sets Index. A child match sets both indexes; for
                    // example, a match at Option[3] of the third entry gives Index 2 and Index1 3.
                    JavaList<CityItem> options1Items = new JavaList<CityItem>(citySelectList.ConvertAll(T =>
                    {
                        if (PickerManager.Index == -1)
                        {
                            if (T.AdCode == this.CallCityService().CityInfo?.AdCode)
                            {
                                PickerManager.Index = position;
                            }
                        }

                        var index = 0;
                        lists.Add(new JavaList<CityItem>(T.Option.ConvertAll(T1 =>
                        {
                            if (PickerManager.Index1 == -1)
                            {
                                if (T1.AdCode == this.CallCityService().CityInfo?.AdCode)
                                {
                                    // position is incremented only after the inner list is built,
                                    // so here it is still the index of the entry that owns this
                                    // child.
                                    PickerManager.Index = position;
                                    PickerManager.Index1 = index;
                                }
                            }
                            index++;
                            return new CityItem() { Info = T1 };
                        })));

                        position++;
                        return new CityItem() { Info = T };
                    }));

                    // The picker opens only when the tree had at least one entry.
                    if (options1Items.Count > 0 && lists.Count > 0)
                    {
                        PickerManager.SetPicker(options1Items, lists)?.Show();
                    }
                });
            }, error =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        /// <summary>
        /// ///搜索按钮
        /// </summary>
        void SearchInput()
        {
            // Opens the search page directly, without the city check.
            StartFragment(new Search());
        }

        /// <summary>
        /// 推送
        /// </summary>
        void DetailsTips()
        {
        }

        /// <summary>
        /// 对示图
        /// </summary>
        void DetailsKnowledge()
        {
            //地方历史文化科普知识
            var fragmenyt = new Knowledge();
            fragmenyt.Arguments = new Bundle();

            // The knowledge page gets its "kid" parameter through the view-model request.
            var idMvxViewModelRequest = new MvxViewModelRequest<Knowledge.Model> { ParameterValues = new Dictionary<string, string> { { "kid", "" } } };

            fragmenyt.CreateRequestParam(idMvxViewModelRequest);

            StartFragment(fragmenyt);
        }

        /// <summary>
        /// 小游戏
        /// </summary>
        void DetailsSmallgame()
        {
            // Shows the not-opened dialog instead of a game page.
            NoOpenedClick();
        }

        /// <summary>
        /// 非遗文化
        /// </summary>
        void DetailsIntangible()
        {
            StartFragment(new New_Intangible());
        }

        /// <summary>
        /// 活动
        /// </summary>
        void DetailsActiviti()
        {
            // Shows the same not-opened dialog as the mini-game entry.
            NoOpenedClick();
        }

        /// <summary>
        /// 地址
        /// </summary>
        void DetailsExlore()
        {
            // Opens the explore page directly, without the city check.
            StartFragment(new NewExplore_Page());
        }

        /// <summary>
        /// 弹窗
        /// </summary>
        void NoOpenedClick()
        {
            // A single dialog instance is kept and reused across clicks.
            if (Opened_Dialog == null)
            {
                Opened_Dialog = new No_Opened_Dialog();
            }

            // Removing the reused instance from the activity's fragment manager before Show lets
            // it be shown again under the same tag.
            Activity.SupportFragmentManager.BeginTransaction()
                .Remove(Opened_Dialog)
                .Commit();
            Opened_Dialog.Show(Activity.SupportFragmentManager, Opened_Dialog.Class.SimpleName);
        }

        /// <summary>
        /// 扭一扭、
        /// </summary>
        void DetailsEggs()
        {
            // Passed through CirtyAction, so it runs only after a location fix has set Prcode and
            // the server accepts it.
            CirtyAction(() =>
            {
                var fragmenyt = new Push_Card_New_Eggs_Page();
                fragmenyt.Arguments = new Bundle();

                // The egg page gets "Lat" and "Lng" parameters through its view-model request.
                var idMvxViewModelRequest = new MvxViewModelRequest<Push_Card_New_Eggs_Page.Model>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        {"Lat","" },
                        {"Lng","" }
                    }
                };

                // The fragment returned by CreateRequestParam is the one started.
                StartFragment(fragmenyt.CreateRequestParam(idMvxViewModelRequest));
            });
        }

        /// <summary>
        /// Runs the action only when the server accepts the current Prcode. A false result or a
        /// failed request shows the same "city not supported" toast.
        /// </summary>
        void CirtyAction(Action action)
        {
            // Until a location fix has set Prcode, this returns silently: no request, no toast.
            if (string.IsNullOrEmpty(ViewModel.Prcode)) return;

            this.CallTokenServiceForFunction(async Token =>
            {
                var tourismApi = HttpApi.CreateClient<ClientForPhoneApiPublic>(Token);
                var result = await tourismApi.IsCirtyAsync(ViewModel.Prcode);
                // The result is handled on the UI thread; if the view is gone nothing happens.
                View?.Post(() =>
                {
                    if (result.Data)
                    {
                        action?.Invoke();
                    }
                    else
                    {
                        Toast.MakeText(Context, "您当前所在城市暂不支持该功能，欢迎您到贵州使用！", ToastLength.Long)?.Show();
                    }
                });
            }, error =>
            {
                Toast.MakeText(Context, "您当前所在城市暂不支持该功能，欢迎您到贵州使用！", ToastLength.Long)?.Show();
            });

        }

        /// <summary>
        /// Auto-advance driver: each message moves the carousel one page and schedules the next
        /// message 5 seconds later, so once started it keeps running until someone removes its
        /// messages.
        /// </summary>
        class MHandler : Handler
        {
            private ViewPager ultraView;

            public MHandler(ViewPager ultraView)
            {
                this.ultraView = ultraView;
            }

            /// <summary>
            /// Moves to the next page with animation. From the last page it jumps back to page 0
            /// without animation; for example, with 3 pages at page 2, next is 3, which equals
            /// Count, so it shows page 0.
            /// </summary>
            public override void HandleMessage(Message msg)
            {
                base.HandleMessage(msg);
                var current = ultraView.CurrentItem + 1;
                //判断是不是，到了最后一个页面
                if (current == ultraView.Adapter.Count)
                {//重新回到了第一个页面
                    ultraView.SetCurrentItem(0, false);
                }
                else
                {
                    current = ultraView.CurrentItem + 1;
                    ultraView.SetCurrentItem(current, true);
                }
                // Dropping queued messages first keeps a single pending message, so turns never
                // stack up.
                RemoveCallbacksAndMessages(null);
                SendEmptyMessageDelayed(0, 5000);
            }
        }

        /// <summary>
        /// Java-side wrapper so a city entry can be placed in the picker's JavaList columns.
        /// </summary>
        class CityItem : Java.Lang.Object, IPickerViewData
        {
            public CityInfoForPublic Info { get; set; }
            /// <summary>
            /// Text shown in the picker is the city name.
            /// </summary>
            public string PickerViewText { get { return Info.CityName; } }
        }
    }
}
