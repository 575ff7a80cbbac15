/*
 * Builds a tabbed page of intangible cultural heritage categories for the current city, with one
 * child fragment per category in a ViewPager. If no city is known when the view is created, a
 * one-shot location handler fills in the city from the first usable fix. OnViewCreated resets any
 * pages left over from an earlier view and calls PullData. PullData fetches the category list,
 * puts a "热门推荐" entry with an empty type id at the front, adds a child page per entry through
 * SetLoadingData, and builds the tab navigator. MagicIndicator is bound to the ViewPager so that
 * taps and swipes stay in sync.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Android.OS;
using Android.Graphics;
using Android.Views;
using AndroidX.Core.Content.Resources;
using AndroidX.ViewPager.Widget;
using MvvmCross.Droid.Support.V4;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles;
using Net.Lucode.Hackware.Magicindicator.Abs;
using Com.Qmuiteam.Qmui.Util;
using Java.Lang;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Services;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Tool;
using NetCore;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.IntangibleCulturaHeritage;
using HttpApi = MultiplePlatform.Tool.HttpApi;

namespace tourism_android.View
{
    public class New_Intangible : FragmentBase<New_Intangible.Model>
    {
        private MagicIndicator magicIndicator;
        private ViewPager viewPager;
        /// <summary>
        /// Holds the request built for the most recently added child page; SetLoadingData
        /// overwrites it for each category.
        /// </summary>
        private MvxViewModelRequest New_Intangible_Page;
        
        public override void Free()
        {
            // The global location service may be unavailable once the context is gone, so the
            // handler is removed only when the service is found.
            var locationService = Context?.CallAMapLocationForGlobalService<Android.Content.Context>();
            if (locationService != null) locationService.OnLocation -= Intangible_OnLocation;
            magicIndicator.DisposeEx();
            magicIndicator = null;
            viewPager.DisposeEx();
            viewPager = null;
        }
        
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var root = this.BindingInflate(Resource.Layout.New_Intangible, null);

            ViewModel = new Model()
            {
                BackClick = new MvxCommand(BackClick),
            };

            magicIndicator = root.FindViewById<MagicIndicator>(Resource.Id.MagicIndicator);
            viewPager = root.FindViewById<ViewPager>(Resource.Id.viewPager);
            // Starts with an empty page list; SetLoadingData later appends pages to this adapter's
            // list.
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());
            
            if (this.CallCityService().CityInfo.IsNull())
            {
                // Removing before adding keeps a single subscription if the view is created again.
                Context.CallAMapLocationForGlobalService<Android.Content.Context>().OnLocation -= Intangible_OnLocation;
                Context.CallAMapLocationForGlobalService<Android.Content.Context>().OnLocation += Intangible_OnLocation;
            }

            return root;
        }

        private IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Android.Content.Context context)
        {
            //导航器下边的指示器
            var indicator = new LinePagerIndicator(context);
            // ModeExactly together with LineWidth gives a fixed 20dp underline that does not
            // stretch to the title width, with 5dp rounded ends.
            indicator.Mode = LinePagerIndicator.ModeExactly;
            indicator.LineWidth = QMUIDisplayHelper.Dp2px(context, 20);
            indicator.SetColors(new Integer[]{new Integer(Color.ParseColor("#FFD164"))});
            indicator.RoundRadius = QMUIDisplayHelper.Dp2px(context, 5);
            return indicator;
        }
        
        /// <summary>
        /// 使用导航器的通用导航器
        /// </summary>
        private IPagerTitleView  MagicIndicatorAdapter_EventForGetTitleView(Android.Content.Context context, int index, TypeInfo item)
        {
            // Builds the title for tab index: gray at 0.9 scale when idle and dark when selected,
            // in the regular font resource.
            var customPagerTitleView  = new ScaleTransitionPagerTitleView(context);
            //可以自己定义颜色
            customPagerTitleView.MinScale = 0.9f; 
            customPagerTitleView.NormalColor = Color.ParseColor("#999999");
            customPagerTitleView.SelectedColor = Color.ParseColor("#222222"); 
            customPagerTitleView.TextSize = 16f;
            customPagerTitleView.SetTypeface(null,TypefaceStyle.Bold);
            using Typeface typeface = ResourcesCompat.GetFont(Context,Resource.Font.fontregular);
            customPagerTitleView.SetTypeface(typeface,TypefaceStyle.Normal);
            customPagerTitleView.Text = item.Name;
            customPagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
            customPagerTitleView.Click += ColorTransitionPagerTitleView_Click;
            // Stores the tab index on the view so that the click handler knows which page to
            // select.
            customPagerTitleView.CreateViewTag(index);
            return customPagerTitleView;
        }
        
        private void ColorTransitionPagerTitleView_Click(object sender,EventArgs e)
        {
            var item = sender.GetViewTag<int>();
            // Jumps to the tapped tab's page with a smooth scroll; nothing happens once the pager
            // has been released.
            viewPager?.SetCurrentItem(item.Item, true);
        }

        private void Intangible_OnLocation(object sender, LocationEventArgs e)
        {
            // Fixes without an area code are ignored and the handler stays subscribed until a
            // usable one arrives.
            if (e.IsNull())
            {
                return;
            }
            if (e.AdCode.IsNullOrEmpty())
            {
                return;
            }
            
            // Keeps only the first two digits of the area code and pads them with zeros, so
            // "330106" becomes "330000".
            this.CallCityService().CityInfo = new CityServiceInfo()
            {
                Name = e.City,
                AdCode = e.AdCode.Substring(0, 2) + "0000",
                Lat = e.Latitude,
                Lng = e.Longitude,
            };
            // Unsubscribes after the first usable fix so that later location updates do not
            // overwrite the city.
            Context.CallAMapLocationForGlobalService<Android.Content.Context>().OnLocation -= Intangible_OnLocation;
        }
        
        private void BackClick()
        {
            PopBackStack();
        }

        private void PullData()
        {
            this.CallTokenServiceForFunction<New_Intangible>(async token =>
            {
                var api = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiIntangibleCulturaHeritage>(token);
                // Uses the same two-digit-plus-"0000" form as the location handler; with no city
                // info the null part concatenates as empty, so "0000" is sent.
                var cityId = this.CallCityService().CityInfo?.AdCode.Substring(0, 2) + "0000";
                var data = await api.GetIntangibleCulturaHeritageTypeAsync(cityId);
                View?.Post(new Action(() =>
                {
                    // The count is taken before the extra tab is inserted: 5 returned categories
                    // give DataCount 5 but 6 tabs.
                    ViewModel.DataCount = data.ListData.Count;
                    var viewPager_data_intent = data.ListData;
                    // The leading entry has an empty type id, so its page is requested with typeId
                    // "" and appears as the first tab.
                    viewPager_data_intent.Insert(0, new TypeInfo()
                    {
                        IntangibleTypeId = "",
                        Name = "热门推荐",
                    });
                    // Pages are added in the same order as the navigator titles, so tab index i
                    // matches page i.
                    viewPager_data_intent.ForEach(item =>
                    {
                        SetLoadingData(item);
                    });
                    var commonNavigator = new CommonNavigator(Context);
                    var magicIndicatorAdapter = new MagicIndicatorAdapter<TypeInfo>()
                    {
                        Data = viewPager_data_intent,
                    };
                    magicIndicatorAdapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
                    magicIndicatorAdapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;
                    commonNavigator.FollowTouch = true;
                    commonNavigator.Adapter = magicIndicatorAdapter;
                    magicIndicator.Navigator = commonNavigator;
                    // Links the indicator to the pager so that scrolling and tab selection follow
                    // each other.
                    ViewPagerHelper.Bind(magicIndicator, viewPager);
                }));

            }, error =>
            {
                error.ShowMsgForException(this);
            });
        }

        protected override void OnViewCreated(Android.Views.View rootView)
        {
            base.OnViewCreated(rootView);
            // If the adapter still holds pages from an earlier view, it is replaced with an empty
            // one so that PullData does not add each category twice.
            if (viewPager.Adapter.Count > 0)
            {
                viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());
            }
            PullData();
        }

        private void SetLoadingData(TypeInfo item)
        {
            // Pages are added only when the adapter is an MvxFragmentPagerAdapter whose fragment
            // list is a mutable List.
            if (viewPager.Adapter is MvxFragmentPagerAdapter fragmentPagerAdapter)
            {
                New_Intangible_Page = new MvxViewModelRequest<New_Intangible_Page.Model>()
                {
                    ParameterValues = new Dictionary<string, string>()
                    {
                        {"typeId",item.IntangibleTypeId}
                    }
                };
                if (fragmentPagerAdapter.Fragments is List<MvxViewPagerFragmentInfo> list)
                {
                    // Each page is a New_Intangible_Page whose request carries the category's
                    // typeId; the category name becomes the tab title.
                    list.Add(new MvxViewPagerFragmentInfo(item.Name,item.IntangibleTypeId,typeof(New_Intangible_Page),New_Intangible_Page));
                }
                // Tells the pager that the page count changed after each addition.
                viewPager.Adapter.NotifyDataSetChanged();
            }
        }
    
        public class Model : MvxViewModel
        {
            /// <summary>
            /// The backing field is typed as ICommand, and the getter casts it back to MvxCommand.
            /// </summary>
            private ICommand _BackClick;
            public MvxCommand BackClick
            {
                get => (MvxCommand)_BackClick;
                set => SetProperty(ref _BackClick, value);
            }
            
            /// <summary>
            /// Number of categories returned by the server, not counting the inserted first tab.
            /// </summary>
            private int _DataCount;
            public int DataCount
            {
                get => _DataCount;
                set => SetProperty(ref _DataCount, value);
            }
        }
        
        public class KnowledgeClassify
        {
            public string Name { get; set; }
            public string IntangibleTypeId { get; set; }
        }
    }
}
