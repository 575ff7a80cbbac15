/*
 * Shows a searchable, pageable list of travel tips with a sort panel and a filter panel, and opens
 * detail, author, create-tip and phone-binding pages from it. When the view is created, the screen
 * fetches the filter conditions first, then loads page 0. Search text, sorting and filter choices
 * all write into one shared query object, InputModel, and each change triggers a reload. Refresh
 * and load-more reuse the same loader, which uses a version counter so that late responses to
 * older reloads are dropped. The sort and filter panels are child fragments shown one at a time in
 * buttomFrame, and two ViewModel flags track which one is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AndroidX.RecyclerView.Widget;

using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Listener;

using Google.Android.Material.Tabs;

using Java.IO;

using MvvmCross.Binding.Attributes;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;

using tourism_android.MvxAdapterEx;

using NetCore;

using Tourism.STD.Models.Phone.Tips;

using tourism_android.Mvvm;
using tourism_android.Tool;

using AndroidX.AppCompat.Widget;

using Xamarin.Essentials;

using MultiplePlatform;
using MultiplePlatform.Tool;

using static Xamarin.Essentials.Platform;

using MvvmCross.ViewModels;

using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Widget.Textview;
using AndroidX.Fragment.App;



using Android.Graphics;
using System.Diagnostics;

namespace tourism_android.View
{
    /// <summary>
    /// 实用攻略首页
    /// </summary>
    public class Strategy_Index_Page : FragmentBase<Strategy_Index_Page.Model>, AndroidX.AppCompat.Widget.SearchView.IOnQueryTextListener, IOnRefreshListener, IOnLoadMoreListener
    {
        //容器
        private FrameLayout buttomFrame;

        /// <summary>
        /// 内容列表
        /// </summary>
        private RecyclerView recyclerView;

        //综合排序文本
        private QMUISpanTouchFixTextView sortingText;
        //筛选文本
        private QMUISpanTouchFixTextView screeningText;
        //综合排序图片
        private ImageView sortingImage;
        //筛选图片
        private ImageView screeningImage;

        /// <summary>
        /// Owns both pull-to-refresh and load-more; GetLoadingData must end every request with
        /// FinishRefresh or FinishLoadMore so the spinner stops.
        /// </summary>
        SmartRefreshLayout smartRefreshLayout;

        /// <summary>
        /// Inner text field of the SearchView; Search_close_btn_Click clears it directly.
        /// </summary>
        TextView text;

        /// <summary>
        /// 搜索组件
        /// </summary>
        private AndroidX.AppCompat.Widget.SearchView mSearchView;

        /// <summary>
        /// 释放组件
        /// </summary>
        public override void Free()
        {
            // Each view wrapper is disposed and its field nulled, so the null-conditional calls in
            // callbacks that arrive later (for example smartRefreshLayout?. in GetLoadingData) do
            // nothing instead of touching a released view.
            ExtSystem.DisposeEx(buttomFrame);
            buttomFrame = null;
            ExtSystem.DisposeEx(sortingText);
            sortingText = null;
            ExtSystem.DisposeEx(sortingImage);
            sortingImage = null;
            ExtSystem.DisposeEx(screeningText);
            screeningText = null;
            ExtSystem.DisposeEx(screeningImage);
            screeningImage = null;
            ExtSystem.DisposeEx(smartRefreshLayout);
            smartRefreshLayout = null;
            ExtSystem.DisposeEx(text);
            text = null;
            ExtSystem.DisposeEx(mSearchView);
            mSearchView = null;
        }

        /// <summary>
        /// Builds the view, wires the list, refresh layout and search box, and creates the
        /// ViewModel; the first data load is started later from OnViewCreated.
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {//加载界面
            // Inflates through MvvmCross so that bindings in the layout can reach the ViewModel
            // commands assigned below.
            var view = this.BindingInflate(Resource.Layout.Strategy_Index_Page, null);
            //初始化组件
            buttomFrame = view.FindViewById<FrameLayout>(Resource.Id.buttomFrame);

            sortingText = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.sortingText);
            sortingImage = view.FindViewById<ImageView>(Resource.Id.sortingImage);
            screeningText = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.screeningText);
            screeningImage = view.FindViewById<ImageView>(Resource.Id.screeningImage);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            // List setup: fixed size and disabled nested scrolling leave scrolling and paging to
            // the enclosing SmartRefreshLayout.
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            recyclerView.HasFixedSize = true;
            recyclerView.NestedScrollingEnabled = false;
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context) { Orientation = LinearLayoutManager.Vertical });
            // The adapter starts with no ItemsSource; GetLoadingData fills it. Every row uses the
            // Strategy_Index_Page_Item template.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<TipsInfoApp>(BindingContext.ConvertToAndroid()) { ItemTemplateId = Resource.Layout.Strategy_Index_Page_Item });
            // Each time a row is bound, RecyclerView_OnAdapterBind runs so it can fill the parts
            // the template binding does not cover: avatar, click handlers and the image carousel.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsInfoApp>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;

            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.smartRefreshLayout);
            // This page itself acts as both listeners, so pull-down calls OnRefresh and reaching
            // the bottom calls OnLoadMore.
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);


            //初始化搜索组件
            mSearchView = view.FindViewById<AndroidX.AppCompat.Widget.SearchView>(Resource.Id.SearchAutoCompleteView);
            // search_plate is the SearchView's inner input container; clearing its background
            // removes the default underline. The null check lets the step be skipped if the inner
            // view is absent.
            Android.Views.View VI = mSearchView.FindViewById(Resource.Id.search_plate);
            if (VI != null)
            {
                VI.SetBackgroundColor(Android.Graphics.Color.Transparent);
            }
            // The search icon is replaced and this page becomes the query listener, so every text
            // change goes to OnQueryTextChange.
            ImageView imgView = mSearchView.FindViewById<ImageView>(Resource.Id.search_button);
            imgView.SetImageResource(Resource.Mipmap.search_big);
            mSearchView.SetOnQueryTextListener(this);

            text = mSearchView.FindViewById<TextView>(Resource.Id.search_src_text);
            // The inner text size is set in scaled pixels, so it follows the user's font-size
            // setting.
            text.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);



            //初始化搜索对象
            InputModel = InitTipsConditionModelApp();

            //显示x图片关闭的时候
            ImageView Close_image = mSearchView.FindViewById<ImageView>(Resource.Id.search_close_btn);
            // The close button's click is handled here so that clearing the box also resets the
            // query and hides the keyboard.
            ImageView Search_image = mSearchView.FindViewById<ImageView>(Resource.Id.search_mag_icon);
            // 重新设置关闭按钮的点击事件
            Close_image.Click += Search_close_btn_Click;
            // LayoutParameters sizes are raw pixels, so 35 is not density-scaled. The params are
            // assigned back so the new size takes effect.
            var layoutParams = Search_image.LayoutParameters;
            layoutParams.Width = 35;
            layoutParams .Height = 35;
            Search_image.LayoutParameters = layoutParams;

            // The three commands are bound from the layout to the sort header, the filter header
            // and the create button.
            ViewModel = new Model()
            {
                SelectSorting = new MvxCommand(ShowSelect),//用于显示 排序框
                SelectScreening = new MvxCommand(ShowSelectScreening),//用于显示 筛选框
                CreateTips = new MvxCommand(CreateTips),//创建攻略
            };

            // The view is returned without loading data; OnViewCreated starts the condition fetch
            // and then the first page.
            return view;
        }
        /// <summary>
        /// 清空搜索框按钮点击时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Search_close_btn_Click(object sender, EventArgs e)
        {
            // 清空搜索框内容
            InputModel = InitTipsConditionModelApp();
            // The whole query is reset, which drops any chosen sorting and filters as well as the
            // search text, before the field is emptied.
            AndroidEx.CloseKeybord(Activity);
            text.Text = "";
        }
        /// <summary>
        /// Each keystroke starts a full reload from page 0. Because each reload takes a new
        /// loadVersion, only the response for the latest text is shown.
        /// </summary>
        public bool OnQueryTextChange(string newText)
        {
            // The text is written into the shared InputModel, so later refreshes and load-more
            // requests keep using it.
            InputModel.SearchText = newText;
            GetLoadingData(reload: true);
            return true;
        }

        /// <summary>
        /// Returning true marks the submit as handled. The results are already loaded by
        /// OnQueryTextChange, so this only hides the keyboard.
        /// </summary>
        public bool OnQueryTextSubmit(string newText)
        {
            AndroidEx.CloseKeybord(Activity);
            return true;
        }
        /// <summary>
        /// Runs each time the view is created: it empties the carousel data, closes any open sort
        /// or filter panel, and then fetches the conditions, which in turn loads the list.
        /// </summary>
        protected override void OnViewCreated(Android.Views.View rootView)
        {
            base.OnViewCreated(rootView);

            //清空轮播图
            if (!ExtSystem.IsNull(ImageDatas))
            {
                // The list is emptied rather than replaced; it may still be null if no row has
                // been bound yet.
                ImageDatas.Clear();
            }
            //销毁穿件攻略界面
            if (ChildFragmentManager.BackStackEntryCount > 0)
            {
                // Pops one entry, which is enough because ShowSelect and ShowSelectScreening each
                // keep at most one panel on the child back stack.
                ChildFragmentManager.PopBackStack();
            }

            // The list loads only after this fetch succeeds (see GetSearchData), so the filter
            // panel always has SearchData when items appear.
            GetSearchData();
        }

        /// <summary>
        /// 搜索对象
        /// </summary>
        public TypeConditionListApp SearchData;
        /// <summary>
        /// 工作控制对象
        /// </summary>
        TipsConditionModelApp InputModel = InitTipsConditionModelApp();

        /// <summary>
        /// 列表重新加载的序号
        /// </summary>
        private int loadVersion;

        /// <summary>
        /// 获取搜索参数
        /// </summary>
        void GetSearchData()
        {
            // The request runs with a token from the token service. Failures show a message
            // instead of loading the list.
            ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {
                var client = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiTips>(token);
                var result = await client.GetTipsConditionAsync();
                // The result is applied on the UI thread through the root view; if the view is
                // gone, View is null and the result is ignored.
                View?.Post(() =>
                {
                    // SearchData is kept for ShowSelectScreening, which passes it to the filter
                    // panel, and then page 0 is loaded.
                    SearchData = result.Data;
                    GetLoadingData(reload: true);
                });
            }, error => ShowMsgEx.ShowMsgForException(error, this, true));
        }

        /// <summary>
        /// 初始化 Tips 查询条件
        /// </summary>
        /// <returns></returns>
        static TipsConditionModelApp InitTipsConditionModelApp()
        {
            // Default query: no text, no filters, sorting 0 and page 0 with 10 items per page. It
            // is used at startup and when the search box is cleared.
            return new TipsConditionModelApp()
            {
                ComprehensiveSorting = 0,
                SearchText = "",
                TravelDay = "",
                TravelMoney = "",
                TravelTheme = new List<string>(),
                ScenicId = "",
                Page = new PageInfo()
                {
                    Index = 0,
                    Count = 0,
                    PageSize = 10,
                }
            };
        }

        /// <summary>
        /// 加载分页数据
        /// </summary>
        void GetLoadingData(bool reload)
        {
            // Page.Index is changed before the request and then read by it. A reload starts at 0;
            // load-more moves to the next page, for example from 2 to 3.
            if (reload)
            {
                InputModel.Page.Index = 0;
            }
            else
            {
                InputModel.Page.Index++;
            }
            // Only reloads take a new version, so a reload makes every earlier request stale.
            // Load-more keeps the current version so it can tell later whether a reload happened
            // in between.
            int version = reload ? ++loadVersion : loadVersion;

            ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {
                var client = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiTips>(token);

                // Logs the query object to the console before each request.
                System.Console.WriteLine(InputModel);

                // The shared InputModel is sent as it is when the request runs, so its page index
                // and filters at that moment decide the result.
                var result = await client.GetTipsAsync(InputModel);
                recyclerView?.Post(() =>
                {
                    if (reload)
                    {//重新加载
                        // Stale reload responses are dropped. Example: typing "a" then "ab" gives
                        // versions 1 and 2; if the reply for "a" comes last, version 1 is not
                        // equal to 2 and it is ignored.
                        if (version != loadVersion) return;
                        smartRefreshLayout?.FinishRefresh(true);

                        recyclerView?.GetAdapter<MvxRecyclerAdapter<TipsInfoApp>>(adapter =>
                         {
                             // The adapter's list is replaced with the new page. For example, 10
                             // results are reported as 10 rows inserted from position 0.
                             adapter.ItemsSource = result.ListData;
                             adapter.NotifyItemRangeInserted(0, result.ListData.Count);
                         });
                    }
                    else
                    {//加载更多
                        // The load-more branch appends instead of replacing and does not check the
                        // version.
                        smartRefreshLayout?.FinishLoadMore(true);

                        // Appending needs the current ItemsSource to be a mutable List; if it is
                        // not a List, or the list view is gone, the page is dropped.
                        if (!(recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsInfoApp>>().ItemsSource is List<TipsInfoApp> adapter)) return;

                        // The old count becomes the insert position. With 10 rows and 10 new ones,
                        // rows 10 to 19 are reported as inserted.
                        int OriginalLength = adapter.Count;
                        adapter.AddRange(result.ListData);

                        recyclerView?.GetAdapter().NotifyItemRangeInserted(OriginalLength, result.ListData.Count);
                    }
                });
            }, error =>
            {
                recyclerView?.Post(() =>
                {
                    // A failed reload only stops the refresh spinner; Page.Index stays at 0.
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(false);
                        return;
                    }
                    // The load-more page is rolled back only if no reload started meanwhile.
                    // Example: Index 3 fails, so it returns to 2 and the next load-more asks for 3
                    // again. If a reload had reset Index to 0, the rollback is skipped.
                    if (version == loadVersion)
                    {
                        InputModel.Page.Index--;
                    }
                    smartRefreshLayout?.FinishLoadMore(false);
                });
                // The error is shown once for either kind of failure, outside the posted callback.
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }


        /// <summary>
        /// 创建攻略
        /// </summary>
        void CreateTips()
        {
            // The check is asynchronous: a true result opens the create page, and false opens the
            // phone-binding page instead.
            IsBindUserPhone.IsBindUserPhoneModel(this, T =>
            {
                if (T)
                {
                    var frag = new Making_Tips_Index_Add
                    {
                        Arguments = new Bundle()
                    };
                    // An empty TipsId is passed to the create page as its TipsId parameter.
                    frag.CreateRequestParam(new MvxViewModelRequest<Making_Tips_Index_Add.Model>()
                    {
                        ParameterValues = new Dictionary<string, string>()
                    {
                        { "TipsId", "" },
                    }
                    });

                    StartFragment(frag);
                }
                else
                {
                    StartFragment(new BindingPhone());
                }
            });
        }

        /// <summary>
        /// 显示 综合排序选项
        /// </summary>
        public void ShowSelect()
        {
            // Tapping the sort header while its panel is open closes the panel, removes the dim
            // background and restores the grey colours.
            if (ViewModel.ShowSelect)
            {
                ChildFragmentManager.PopBackStack();
                ViewModel.ShowSelect = false;
                buttomFrame.SetBackgroundResource(0);

                //恢复初始颜色
                sortingText.SetTextColor(Color.ParseColor("#D0D0D0"));
                sortingImage.SetColorFilter(Color.ParseColor("#D0D0D0"));

                return;
            }
            // The sort header is highlighted and the filter header greyed, since only one panel
            // can be open at a time.
            sortingText.SetTextColor(Color.ParseColor("#FFD163"));
            sortingImage.SetColorFilter(Color.ParseColor("#FFD163"));
            screeningText.SetTextColor(Color.ParseColor("#D0D0D0"));
            screeningImage.SetColorFilter(Color.ParseColor("#D0D0D0"));

            ViewModel.ShowSelect = true;

            // An open filter panel is popped first, so the child back stack holds only the sort
            // panel after the transaction below.
            if (ViewModel.ShowSelectScreening)
            {
                ChildFragmentManager.PopBackStack();
                ViewModel.ShowSelectScreening = false;
            }

            var frag = new Strategy_Index_Select_Sorting();
            // The panel reports its result through CloseClick, which ShowSelect_CloseClick
            // handles.
            frag.CloseClick += ShowSelect_CloseClick;
            // buttomFrame is dimmed while a panel covers it; the close paths clear this background
            // again.
            buttomFrame.SetBackgroundResource(Resource.Color.TransparentBlack30);
            var slideDown = MultiplePlatform.AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_DOWN;
            // Replaces whatever is in buttomFrame and adds the change to the back stack, so
            // PopBackStack later removes exactly this panel.
            ChildFragmentManager.BeginTransaction()
                .SetCustomAnimations(slideDown.Enter, slideDown.Exit, slideDown.Popenter, slideDown.Popout)
                .Replace(Resource.Id.buttomFrame, frag)
                .AddToBackStack(frag.Class.SimpleName).Commit();
        }

        /// <summary>
        /// 在关闭 综合排序选项的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowSelect_CloseClick(object sender, string e)
        {
            // An empty result means closed with no choice. Otherwise the string is converted with
            // ToInt32 into the sort mode, and the list reloads from page 0.
            if (!e.IsNullOrEmpty())
            {
                InputModel.ComprehensiveSorting = e.ToInt32();
                GetLoadingData(reload: true);
            }
            // The frame may already be released through Free when the callback arrives, so it is
            // checked before its background is cleared.
            if (!ExtSystem.IsNull(buttomFrame))
            {
                buttomFrame.Background = null;
            }

            // The flag is cleared and the panel popped here, so the next tap on the sort header
            // opens it again instead of closing it.
            ViewModel.ShowSelect = false;
            ChildFragmentManager.PopBackStack();
        }

        /// <summary>
        /// 显示 综合筛选选项
        /// </summary>
        private void ShowSelectScreening()
        {
            // Same toggle as ShowSelect: a second tap closes the open filter panel and restores
            // the header colours.
            if (ViewModel.ShowSelectScreening)
            {
                ChildFragmentManager.PopBackStack();
                ViewModel.ShowSelectScreening = false;
                buttomFrame.SetBackgroundResource(0);
                //恢复初始颜色

                screeningText.SetTextColor(Color.ParseColor("#999999"));
                screeningImage.SetColorFilter(Color.ParseColor("#999999"));

                return;
            }
            // An open sort panel is popped first, so both panels are never stacked.
            if (ViewModel.ShowSelect)
            {
                ChildFragmentManager.PopBackStack();
                ViewModel.ShowSelect = false;
            }

            screeningText.SetTextColor(Color.ParseColor("#FFD163"));
            screeningImage.SetColorFilter(Color.ParseColor("#FFD163"));

            sortingText.SetTextColor(Color.ParseColor("#999999"));
            sortingImage.SetColorFilter(Color.ParseColor("#999999"));
            
            ViewModel.ShowSelectScreening = true;

            var frag = new Strategy_Index_Select_Screening()
            {
                Arguments = new Bundle()
            };
            // The conditions from GetSearchData are passed to the panel under its class's simple
            // name, wrapped so they can go into the Bundle.
            frag.Arguments.PutSerializable(frag.Class.SimpleName, new SerializableModel<TypeConditionListApp>(SearchData));

            // The panel's result arrives in ShowSelectScreening_CloseClick.
            frag.CloseClick += ShowSelectScreening_CloseClick;

            buttomFrame.SetBackgroundResource(Resource.Color.TransparentBlack30);
            
            // Uses the same slide-down transition as the sort panel.
            var slideDown = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_DOWN;
            ChildFragmentManager.BeginTransaction()
                .SetCustomAnimations(slideDown.Enter, slideDown.Exit, slideDown.Popenter, slideDown.Popout)
                .Replace(Resource.Id.buttomFrame, frag)
                .AddToBackStack(frag.Class.SimpleName).Commit();
        }

        /// <summary>
        /// 在关闭 综合筛选选项的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowSelectScreening_CloseClick(object sender, string e)
        {
            // The dim background is cleared whenever the panel closes, whether or not filters were
            // applied.
            if (!ExtSystem.IsNull(buttomFrame))
            {
                buttomFrame.Background = null;
            }
            // Only the result "Screening" applies filters; any other value just closes the panel.
            if (e == "Screening")
            {
                // The chosen day, theme and budget ids are read from global data, not from the
                // event, and written into InputModel before reloading from page 0.
                var GlobalInfo = ServicesEx.GetGlobalData(this).GlobalInfo;
                InputModel.TravelDay = GlobalInfo.TravelDayId;
                InputModel.TravelTheme = GlobalInfo.TravelThemeId;
                InputModel.TravelMoney = GlobalInfo.TravelMoneyId;
                GetLoadingData(reload: true);
            }
            
            // The flag and the back stack are reset together so the next tap reopens the panel.
            ViewModel.ShowSelectScreening = false;
            ChildFragmentManager.PopBackStack();
        }

        /// <summary>
        /// 攻略项目的一些Id
        /// </summary>
        public class ImageData
        {
            /// <summary>
            /// The image shown on one carousel page; TipsId lets a tap on the image open that tip.
            /// </summary>
            public TempFileInfo tempFileInfos { get; set; }
            public string TipsId { get; set; }
        }
        /// <summary>
        /// 用于轮播图
        /// </summary>
        private List<ImageData> ImageDatas;

        #region 数据绑定
        /// <summary>
        /// Runs for every row that is bound or rebound. It fills views the template does not bind
        /// and builds the image carousel for that row.
        /// </summary>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<TipsInfoApp> e)
        {
            //用户头头像
            var HeadImage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.HeadImage);
            // LoadImage fills the avatar from the row's UserHeadImage.
            HeadImage.LoadImage(e.DataContext.UserHeadImage);
            //用户信息
            var UserView = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.UserView);
            {
                // The row's data is stored as a view tag so the shared click handlers can find out
                // which tip was tapped.
                UserView.CreateViewTag(e.DataContext);
                // Recycled holders are bound many times; removing before adding keeps exactly one
                // handler per view.
                UserView.Click -= UserView_Click;
                UserView.Click += UserView_Click;
                //item
                var userLayout = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.itemLayout);
                userLayout.CreateViewTag(e.DataContext);
                userLayout.Click -= DetailsMap;
                userLayout.Click += DetailsMap;
                
                //是否大V
                var user_Big_V_Image = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.user_Big_V_Image);
                // The badge image is set from the row's IsBigVType value.
                user_Big_V_Image.SetImageIsBigV(e.DataContext.IsBigVType);
                //轮播图
                var indicator = e.Holder.ItemView.FindViewById<Net.Lucode.Hackware.Magicindicator.MagicIndicator>(Resource.Id.tabPageIndicatort);
                var viewPage = e.Holder.ItemView.FindViewById<AndroidX.ViewPager.Widget.ViewPager>(Resource.Id.viewPager);
                // Without a ViewPager in the row there is no carousel, so binding stops here.
                if (ExtSystem.IsNull(viewPage)) return;
                //添加轮播图
                ImageDatas = new List<ImageData>();
                // Each image of the tip gets its own page, tagged with the tip id.
                foreach (var item in e.DataContext.TipsBaImageList)
                {
                    ImageDatas.Add(new ImageData
                    {
                        TipsId = e.DataContext.TipsId,
                        tempFileInfos = item,
                    });
                }

                // A new pager adapter is built on every bind, so a recycled row never shows the
                // previous tip's images.
                var adapter = new MvxPagerAdapter<ImageData>(Context, BindingContext.ConvertToAndroid())
                {
                    ItemTemplateId = Resource.Layout.Item_1_Layout1,
                    ItemsSource = ImageDatas
                };
                // UltraView_OnAdapterBind sets the click handler and loads the image for each
                // page.
                adapter.OnAdapterBind += UltraView_OnAdapterBind;
                viewPage.Adapter = adapter;
                //轮播指示器
                var circleNavigator = new Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator(Context)
                {
                    CircleCount = ImageDatas.Count,
                    CircleColor = Color.ParseColor("#FFFFFF").ToArgb()
                };
                indicator.Navigator = circleNavigator;
                // Binds the dots to the pager so the selected dot follows swipes.
                Net.Lucode.Hackware.Magicindicator.ViewPagerHelper.Bind(indicator, viewPage);
            }
        }
        #endregion

        #region 用户详情
        /// <summary>
        /// Opens the author's page. The user id comes from the tag that RecyclerView_OnAdapterBind
        /// set on the user area.
        /// </summary>
        private void UserView_Click(object sender, EventArgs e)
        {
            var frag = new User_Tips
            {
                Arguments = new Bundle()
            };
            frag.CreateRequestParam(new MvxViewModelRequest<User_Tips.Model>()
            {
                ParameterValues = new Dictionary<string, string>()
                    {
                        { "Index", "0" },//选中页卡（意见状态）
                        {"IsAuthentication","" }//是否已经认证
                    }
            });
            //获取用户Id传递给用户信息界面
            frag.Arguments.PutSerializable(frag.Class.SimpleName, new tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<string>(sender.GetViewTag<TipsInfoApp>().Item.UserId));
            StartFragment(frag);
        }
        #endregion

        #region 攻略详情

        /// <summary>
        /// 攻略详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailsMap(object sender, EventArgs e)
        {
            // The tag set during row binding tells which tip the tapped row shows.
            IViewTag<TipsInfoApp> tag = sender.GetViewTag<TipsInfoApp>();
            GoTipsDetails(tag.Item.TipsId);
        }
        #endregion

        #region 轮播点击
        /// <summary>
        /// Binds one carousel page. Its handler is swapped in the same way as the row handlers, so
        /// pages that are bound again do not stack clicks.
        /// </summary>
        private void UltraView_OnAdapterBind(object sender, MvxAdapterBindEventArgs<ImageData> e)
        {
            //加载图片点击
            e.View.Click -= ImageClick;
            e.View.Click += ImageClick;
            // The ImageData is tagged on the page so ImageClick can read its TipsId.
            e.View.CreateViewTag(e.Item);
            //展示图片
            var image = e.View.FindViewById<ImageView>(Resource.Id.imageView);
            //背景
            using (var Frame = e.View.FindViewById<LinearLayout>(Resource.Id.Fram))
            {
                // The layout wrapper is disposed when the block ends, after its background has
                // been set. The image is cropped to fill the page.
                Frame.SetBackgroundColor(Color.ParseColor("#ffffff"));
                image.SetScaleType(ImageView.ScaleType.CenterCrop);
                
                image.LoadImage(e.Item.tempFileInfos);
            }
        }
        /// <summary>
        /// 轮播图点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImageClick(object sender, EventArgs e)
        {
            // A tap on a carousel image opens the same detail page as a tap on the row.
            IViewTag<ImageData> tag = sender.GetViewTag<ImageData>();
            GoTipsDetails(tag.Item.TipsId);
        }
        #endregion

        #region 页面跳转

        /// <summary>
        /// 攻略详情
        /// </summary>
        /// <param name="tipsId"></param>
        private void GoTipsDetails(string tipsId)
        {
            // Opens the detail page, passing the tip id as its TipsId parameter.
            var frag = new Strategy_Details_Page
            {
                Arguments = new Bundle()
            };
            frag.CreateRequestParam(new MvxViewModelRequest<Strategy_Details_Page.Model>()
            {
                ParameterValues = new Dictionary<string, string>()
                    {
                        { "TipsId", tipsId }
                    }
            });
            StartFragment(frag);
        }
        #endregion
        /// <summary>
        /// Pull-down restarts from page 0 and makes any pending reload stale.
        /// </summary>
        public void OnRefresh(Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p0)
        {
            GetLoadingData(true);
        }

        /// <summary>
        /// Reaching the bottom asks for the next page, which is appended to the list.
        /// </summary>
        public void OnLoadMore(Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p0)
        {
            GetLoadingData(false);
        }
        /// <summary>
        /// (Platform paramater)额外参数传参请在Model属性定义和Model字段赋值前提下进行相关的后续操作
        /// </summary>
        public class InputArguments : Java.Lang.Object, ISerializable
        {
            /// <summary>
            /// Holds a set of search conditions; it derives from Java.Lang.Object and implements
            /// ISerializable.
            /// </summary>
            public InputArguments(TypeConditionListApp model)
            {
                this.Model = model;
            }
            public TypeConditionListApp Model { get; set; }
        }

        #region Model
        /// <summary>
        /// The flags are plain auto-properties and raise no change notice; only the command
        /// properties go through SetProperty.
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// 显示综合排序
            /// </summary>
            public bool ShowSelect { get; set; }
            /// <summary>
            /// 显示综合筛选
            /// </summary>
            public bool ShowSelectScreening { get; set; }
            #region 显示
            /// <summary>
            /// 选择综合排序
            /// </summary>
            private MvxCommand _SelectSorting;
            /// <summary>
            /// 选择综合筛选
            /// </summary>
            private MvxCommand _SelectScreening;
            /// <summary>
            /// 创建攻略
            /// </summary>
            private MvxCommand _CreateTips;
            #endregion
            #region setGet方法
            /// <summary>
            /// The command properties are set once in OnCreateView and bound from the layout.
            /// </summary>
            public MvxCommand SelectSorting { get => _SelectSorting; set => SetProperty(ref _SelectSorting, value); }//选择项目
            public MvxCommand SelectScreening { get => _SelectScreening; set => SetProperty(ref _SelectScreening, value); }//选择攻略分类
            public MvxCommand CreateTips { get => _CreateTips; set => SetProperty(ref _CreateTips, value); }//创建攻略

            #endregion
        }
        #endregion
    }
}
