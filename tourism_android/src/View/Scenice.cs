/*
 * Shows the scenic-spot categories for the city held by the city service, one tab and one pager
 * page per category type. OnCreateView inflates the layout, wires the search button and the city
 * picker, and finds the tab strip and pager through SetSerachStyle. OnViewCreated subscribes to
 * the city service's Notify event and calls PullData, which fetches the category types for the
 * current AdCode and then, on the UI thread, rebuilds the pager pages and the tab navigator from
 * the same list. ChangeCity loads the city tree into a two-column picker, and a pick writes a new
 * CityInfo to the city service. Free removes both event subscriptions and disposes the stored
 * views.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content.Resources;
using Com.Bigkoo.Pickerview.View;
using Com.Contrarywind.Interfaces;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Util;
using Java.Interop;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles;
using NetCore;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.Scenice;
using static Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.CommonNavigatorAdapter;

namespace tourism_android.View
{
    using View = Android.Views.View;
    using SearchView = AndroidX.AppCompat.Widget.SearchView;

    public partial class Scenice : FragmentBase<Scenice.Model>,
        View.IOnClickListener,
        View.IOnTouchListener,
        SearchView.IOnQueryTextListener,
        AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener
    {
        #region 内部属性

        /// <summary>
        /// Tab strip above the pager; it gets a new navigator on every PullData.
        /// </summary>
        private MagicIndicator magicIndicator;

        private AndroidX.ViewPager.Widget.ViewPager viewPager;

        /// <summary>
        /// Two-level city tree from the last TreeForCityAsync call. PickerManager_Selected indexes
        /// into it, so it stays null until ChangeCity has loaded it once.
        /// </summary>
        private List<CityInfoForPublic> citySelectList;

        private SearchView mSearchView;

        #endregion

        #region 内部方法

        /// <summary>
        /// 释放
        /// </summary>
        public override void Free()
        {
            // The views are set to null after disposal so the null-conditional calls in posted
            // callbacks and click handlers skip them. The two unsubscriptions undo the ones made
            // in OnViewCreated and OnCreateView.
            magicIndicator.DisposeEx();
            magicIndicator = null;
            viewPager.DisposeEx();
            viewPager = null;
            this.CallCityService().Notify -= Scenice_Notify;
            PickerManager.Selected -= PickerManager_Selected;
            mSearchView.DisposeEx();
            mSearchView = null;
        }

        protected override View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            // 初始化参数

            View resultView = this.BindingInflate(Resource.Layout.main_menu_spot, null);

            // The using block disposes only the managed wrapper for the button. The return inside
            // the block runs first, and the button stays part of resultView.
            using (var btnSearch = resultView.FindViewById<LinearLayout>(Resource.Id.btnSearch))
            {
                // 注册事件
                btnSearch.Click -= OpenSearch;

                // The handler is removed before it is added, so a recreated view never ends up
                // with the handler attached twice.
                btnSearch.Click += OpenSearch;

                // 设置搜索框样式
                SetSerachStyle(resultView);

                // 注册城市选择
                PickerManager.Selected -= PickerManager_Selected;

                // The same remove-then-add step keeps PickerManager from calling this fragment
                // twice per pick.
                PickerManager.Selected += PickerManager_Selected;

                // 绑定改变城市数据
                ViewModel.ChangeCity = new MvxCommand(ChangeCity);

                return resultView;
            }
        }

        /// <summary>
        /// 监听城市选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PickerManager_Selected(object sender, PickerManagerEventArgs e)
        {
            // A pick made before the city tree has loaded is ignored.
            if (citySelectList.IsNull()) return;

            // P0 picks the top-level entry and P1 picks the option inside it. For example, P0=2
            // and P1=0 select the first option of the third entry.
            var city = citySelectList[e.P0].Option[e.P1];

            // CityInfo is replaced as a whole, with the coordinates cast to double. This fragment
            // does not call PullData here itself.
            this.CallCityService().CityInfo = new MultiplePlatform.Services.CityServiceInfo()
            {
                AdCode = city.AdCode,
                Lat = (double)city.Lat,
                Lng = (double)city.Lng,
                Name = city.CityName,
            };
        }

        /// <summary>
        /// 切换城市
        /// </summary>
        private void ChangeCity()
        {
            // The picker is built with its title before the request starts, and it is filled once
            // the data arrives.
            PickerManager.Builder("城市管理");
            this.CallTokenServiceForFunction(async token =>
            {
                var api = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiPublic>(token);

                var addressResult = await api.TreeForCityAsync();

                // The list is kept so that later picker indices can be mapped back to city
                // records.
                citySelectList = addressResult.ListData;

                // Picker widgets must be touched on the UI thread. If the fragment's view is
                // already gone, the null-conditional skips all of this.
                View?.Post(() =>
                {
                    // Holds one child list per top-level entry, in the same order as cityNames, so
                    // the second column for entry i is lists[i].
                    var lists = new JavaList<System.Collections.IList>();
                    int index = 0;
                    var cityNames = new JavaList<CityItem>(citySelectList.ConvertAll(T =>
                    {
                        // An Index of -1 means no preselection yet. The first top-level entry
                        // whose AdCode matches the current city sets it, and later matches are not
                        // checked.
                        if (PickerManager.Index == -1)
                        {
                            if (T.AdCode == this.CallCityService().CityInfo?.AdCode)
                                PickerManager.Index = index;
                        }

                        int index1 = 0;
                        lists.Add(new JavaList<CityItem>(T.Option.ConvertAll(T1 =>
                        {
                            // A matching child sets both indices and overrides a top-level match.
                            // For example, a match at child 3 of entry 1 gives Index=1 and
                            // Index1=3.
                            if (PickerManager.Index1 == -1)
                            {
                                if (T1.AdCode == this.CallCityService().CityInfo?.AdCode)
                                {
                                    PickerManager.Index = index;
                                    PickerManager.Index1 = index1;
                                }
                            }
                            // index1 counts children within one entry and starts again at 0 for
                            // each entry.
                            index1++;
                            return new CityItem
                            {
                                Info = T1
                            };
                        })));
                        // index is advanced only after the children are processed, so the inner
                        // lambda sees the parent's own position.
                        index++;
                        return new CityItem
                        {
                            Info = T
                        };
                    }));

                    // The picker is shown only if the tree has at least one entry. SetPicker may
                    // return null, so Show is called through the null-conditional.
                    if (cityNames.Count > 0 && lists.Count > 0)
                    {
                        PickerManager.SetPicker(cityNames, lists)?.Show();
                    }
                });
            }, error =>
            {
                error.ShowMsgForException(this);
            });
        }

        /// <summary>
        /// 打开搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenSearch(object sender, EventArgs e)
        {
            StartFragment(new Search());
        }

        /// <summary>
        /// 监听城市位置发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Scenice_Notify(object sender, EventArgs e)
        {
            PullData();
        }

        /// <summary>
        /// 设置搜索样式
        /// </summary>
        private void SetSerachStyle(View view)
        {
            // Besides styling, this method also finds magicIndicator and viewPager, so it must run
            // before PullData uses them.
            mSearchView = view.FindViewById<SearchView>(Resource.Id.mSearchView);

            mSearchView.ClearFocus();

            // search_plate is AppCompat's inner container of the SearchView. Its background is
            // made transparent so the layout's own background shows through.
            var searchViewReal = mSearchView.FindViewById(AndroidX.AppCompat.Resource.Id.search_plate);

            if (!searchViewReal.IsNull()) searchViewReal.SetBackgroundColor(Color.Transparent);

            var searchImgLoupe = mSearchView.FindViewById<ImageView>(AndroidX.AppCompat.Resource.Id.search_mag_icon);

            searchImgLoupe.SetImageResource(Resource.Mipmap.more_icon_sousuo);

            // OnTouch returns true, which consumes every touch. Together with Enabled=false, the
            // box cannot be typed into here, and search is reached through btnSearch instead.
            mSearchView.SetOnSearchClickListener(this);
            mSearchView.SetOnTouchListener(this);
            mSearchView.SetOnQueryTextListener(this);
            // A false value keeps the field expanded instead of collapsing it to an icon.
            mSearchView.SetIconifiedByDefault(false);
            mSearchView.SetOnClickListener(this);
            mSearchView.Enabled = false;

            using (var searchSrcText = mSearchView.FindViewById<TextView>(AndroidX.AppCompat.Resource.Id.search_src_text))
            {
                searchSrcText.SetTextSize(ComplexUnitType.Sp, 12f);
                var imageViewCloseBtn = mSearchView.FindViewById<ImageView>(AndroidX.AppCompat.Resource.Id.search_close_btn);
                // 12 dp is converted to pixels for the screen density, so a density of 3 gives 36
                // px.
                imageViewCloseBtn.LayoutParameters.Width = QMUIDisplayHelper.Dp2px(this.Context, 12);
                imageViewCloseBtn.LayoutParameters.Height = QMUIDisplayHelper.Dp2px(this.Context, 12);

                magicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.magicIndicator);

                viewPager = view.FindViewById<AndroidX.ViewPager.Widget.ViewPager>(Resource.Id.viewPager);

                // Two pages on each side of the current one are kept alive instead of the default
                // one.
                viewPager.OffscreenPageLimit = 2;
                viewPager.AddOnPageChangeListener(this);
            }
        }

        /// <summary>
        /// 建立指示器
        /// </summary>
        private Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Context context)
        {
            // ModeExactly draws the line at the fixed LineWidth of 20 dp under the selected title,
            // with corners rounded by 5 dp.
            LinePagerIndicator indicator = new LinePagerIndicator(context);
            indicator.Mode = LinePagerIndicator.ModeExactly;
            indicator.LineWidth = QMUIDisplayHelper.Dp2px(context, 20);
            indicator.SetColors(new Java.Lang.Integer(Color.ParseColor("#FFD164")));
            indicator.RoundRadius = QMUIDisplayHelper.Dp2px(context, 5);
            return indicator;
        }

        /// <summary>
        /// 请求标题视图
        /// </summary>
        /// <param name="context"></param>
        /// <param name="index"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        private Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Context context, int index, SceniceTypeInfo item)
        {
            // The title scales between 0.9 and 1 and blends between the normal and selected
            // colours as the pager scrolls.
            ScaleTransitionPagerTitleView colorTransitionPagerTitleView = new ScaleTransitionPagerTitleView(context);
            colorTransitionPagerTitleView.MinScale = 0.9f;
            colorTransitionPagerTitleView.NormalColor = Color.ParseColor("#999999");
            colorTransitionPagerTitleView.SelectedColor = Color.ParseColor("#222222");
            colorTransitionPagerTitleView.TextSize = 16f;
            // The second SetTypeface call replaces the first, so the title ends up with the medium
            // font in normal style.
            using (var typeface = ResourcesCompat.GetFont(this.Context, Resource.Font.fontregular))
            {
                colorTransitionPagerTitleView.SetTypeface(typeface, TypefaceStyle.Bold);
                using (var mediumTypeface = ResourcesCompat.GetFont(this.Context, Resource.Font.fontmedium))
                {
                    colorTransitionPagerTitleView.SetTypeface(mediumTypeface, TypefaceStyle.Normal);

                    colorTransitionPagerTitleView.Text = item.TypeName;
                    colorTransitionPagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
                    colorTransitionPagerTitleView.Click += ColorTransitionPagerTitleView_Click;
                    // The index stored in the tag is what ColorTransitionPagerTitleView_Click
                    // reads back through GetViewTag<int>().Item.
                    colorTransitionPagerTitleView.CreateViewTag(index);
                    return colorTransitionPagerTitleView;
                }
            }
        }

        private void ColorTransitionPagerTitleView_Click(object sender, EventArgs e)
        {
            var view = sender as Android.Views.View;

            var tag = view.GetViewTag<int>();

            // The pager scrolls smoothly to the tapped page. The null-conditional covers a tap
            // that arrives after Free.
            viewPager?.SetCurrentItem(tag.Item, true);
        }

        /// <summary>
        /// 视图已创建
        /// </summary>
        /// <param name="rootView"></param>
        protected override void OnViewCreated(View rootView)
        {
            base.OnViewCreated(rootView);

            // This subscription is removed in Free. Removing it first keeps recreated views from
            // stacking handlers.
            this.CallCityService().Notify -= Scenice_Notify;
            this.CallCityService().Notify += Scenice_Notify;

            PullData();
        }

        /// <summary>
        /// 拉取数据
        /// </summary>
        private void PullData()
        {
            // A missing CityInfo yields a null adcode, and the check below catches it: the user
            // sees a toast and no request is sent.
            string adcode = this.CallCityService().CityInfo?.AdCode;

            if (adcode.IsNullOrEmpty(true))
            {
                Toast.MakeText(Context, "获取位置信息失败，请刷新再试~", ToastLength.Long).Show();
                return;
            }

            this.CallTokenServiceForFunction(async token =>
            {
                var api = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiScenice>(token);

                var result = await api.GetSceniceTypeAsync(adcode.ToStringEx(""));

                // The result is posted through viewPager. If Free has already cleared the pager,
                // nothing runs.
                viewPager?.Post(() =>
                {
                    // Context is null once the fragment is detached, so the UI is not touched
                    // after that.
                    if (Context.IsNull()) return;

                    ViewModel.CityName = result.Data.CityName;
                    ViewModel.DataCount = result.Data.SceniceTypeList.Count;

                    // The pages and the tabs are built from the same SceniceTypeList in the same
                    // order, so tab i always drives page i.
                    SetLoadingData(result.Data.SceniceTypeList);

                    // A new navigator and adapter are created for each pull, so the tabs always
                    // reflect the latest list.
                    var commonNavigator = new Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.CommonNavigator(Context);

                    MagicIndicatorAdapter<SceniceTypeInfo> adapter = new MagicIndicatorAdapter<SceniceTypeInfo>()
                    {
                        Data = result.Data.SceniceTypeList
                    };
                    adapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
                    adapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;
                    // FollowTouch makes the indicator move with the finger while the user drags
                    // the pager.
                    commonNavigator.FollowTouch = true;
                    commonNavigator.Adapter = adapter;
                    magicIndicator.Navigator = commonNavigator;

                    // Bind forwards the pager's scroll and selection callbacks to the indicator so
                    // the two stay in step.
                    Net.Lucode.Hackware.Magicindicator.ViewPagerHelper.Bind(magicIndicator, viewPager);
                });
            }, error =>
            {
                error.ShowMsgForException(this);
            });
        }

        /// <summary>
        /// Pressing back launches the home screen instead of popping this fragment, which sends the
        /// app to the background.
        /// </summary>
        protected override void PopBackStack()
        {
            Intent intent = new Intent(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryHome);
            StartActivity(intent);
        }

        #region 加载数据源

        /// <summary>
        /// 加载设置数据
        /// </summary>
        /// <param name="item"></param>
        private void SetLoadingData(List<SceniceTypeInfo> item)
        {
            // Each category type becomes one page, titled by TypeName and identified by TypeId.
            var fragmentList = new List<MvxViewPagerFragmentInfo>();

            string CategoryListStr = "";

            for (int i = 0; i < item.Count; i++)
            {
                // A type with more than one category gets a second-level tab page, which receives
                // the list as JSON. A type with one category or none gets a plain list page with
                // an empty scendeTypeId. For example, three categories lead to
                // Scenice_Scend_Tab_Page, and one leads to Scenice_Page.
                if (item[i].CategoryList.Count > 1)
                {
                    // CategoryListStr is shared across iterations but is always reassigned before
                    // it is used.
                    CategoryListStr = JsonConvert.SerializeObject(item[i].CategoryList);

                    var request = new MvxViewModelRequest<Scenice_Scend_Tab_Page.Model>
                    {
                        ParameterValues = new Dictionary<string, string>() {
                                { "typeId",item[i].TypeId},
                                { "CategoryList",CategoryListStr},
                            }
                    };

                    fragmentList.Add(new MvxViewPagerFragmentInfo(item[i].TypeName, item[i].TypeId, typeof(Scenice_Scend_Tab_Page), request));
                }
                else
                {
                    var request = new MvxViewModelRequest<Scenice_Page.Model>
                    {
                        ParameterValues = new Dictionary<string, string>() {
                                { "scendeTypeId","" },
                                { "typeId",item[i].TypeId},
                            }
                    };

                    fragmentList.Add(new MvxViewPagerFragmentInfo(item[i].TypeName, item[i].TypeId, typeof(Scenice_Page), request));
                }
            }

            // This is checked again because the method runs inside a posted callback that may fire
            // after the fragment has detached.
            if (Context.IsNull())
                return;

            // The new adapter replaces the old one. It uses ChildFragmentManager, so the pages
            // belong to this fragment.
            viewPager.Adapter = new MvxFragmentPagerAdapter(this.Context, ChildFragmentManager, fragmentList);

            viewPager.Adapter.NotifyDataSetChanged();
        }

        #endregion

        #endregion

        #region 外部事件

        #region View 视图点击事件

        /// <summary>
        /// Required by View.IOnClickListener. Clicks on the search view do nothing here.
        /// </summary>
        public void OnClick(View v)
        {

        }

        #endregion View 视图点击事件

        #region 搜索框文字改变回调

        /// <summary>
        /// Returning true marks the change as handled, and nothing else happens.
        /// </summary>
        public bool OnQueryTextChange(string newText)
        {
            return true;
        }

        /// <summary>
        /// 点击确认下回调或是手动触发这个事件回调
        /// </summary>
        /// <param name="newText"></param>
        /// <returns></returns>
        public bool OnQueryTextSubmit(string newText)
        {
            return true;
        }

        #endregion 搜索框文字改变回调

        #region 点击回调

        /// <summary>
        /// Returning true consumes every touch on the search view, so it never reacts to input
        /// itself.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            return true;
        }

        #endregion 点击回调

        #region ViewPager事件

        /// <summary>
        /// The pager callbacks are required by the interface, and all three are left empty.
        /// </summary>
        public void OnPageScrollStateChanged(int state)
        {

        }

        /// <summary>
        /// 滑动
        /// </summary>
        /// <param name="position">页的位置。 这是根据最初显示的页面偏移的。</param>
        /// <param name="positionOffset">起始位置偏移的一小部分[0,1]。</param>
        /// <param name="positionOffsetPixels">像素值在<see cref="positionOffset"/>(视图滚动距离)</param>
        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {

        }

        public void OnPageSelected(int position)
        {

        }

        #endregion ViewPager事件

        #endregion

        #region 绑定Model

        /// <summary>
        /// The bound screen state. SetProperty raises a change notification only when the new value
        /// differs from the stored one.
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// 城市名称
            /// </summary>
            private string _CityName;
            public string CityName
            {
                get => _CityName;
                set => SetProperty(ref _CityName, value);
            }

            /// <summary>
            /// 数据量
            /// </summary>
            private int _DataCount = 0;
            /// <summary>
            /// Set to the number of category types returned by the last pull.
            /// </summary>
            public int DataCount
            {
                get => _DataCount;
                set => SetProperty(ref _DataCount, value);
            }

            /// <summary>
            /// 改变城市
            /// </summary>
            private MvxCommand _ChangeCity;
            /// <summary>
            /// Assigned in OnCreateView so that invoking it runs this fragment's ChangeCity.
            /// </summary>
            public MvxCommand ChangeCity
            {
                get => _ChangeCity;
                set => SetProperty(ref _ChangeCity, value);
            }

        }

        /// <summary>
        /// 选项说明
        /// </summary>
        class CityItem : Java.Lang.Object, IPickerViewData
        {
            /// <summary>
            /// Derives from Java.Lang.Object so instances can live in the JavaList objects handed
            /// to the picker.
            /// </summary>
            public CityInfoForPublic Info { get; set; }

            /// <summary>
            /// The text shown for this item in a picker column. It throws if Info is null.
            /// </summary>
            public string PickerViewText => Info.CityName;
        }

        #endregion
    }
}
