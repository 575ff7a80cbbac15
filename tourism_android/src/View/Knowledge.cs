/*
 * Shows knowledge categories for the current city as tabs over a ViewPager, with one
 * Knowledge_Page per category. OnCreateView subscribes to the city service's Notify and to picker
 * selection, and to location updates when no city is known yet. OnStart and each Notify call
 * PullData, which fetches the categories, adds a leading "热门推荐" tab, rebuilds the pager adapter
 * and binds the MagicIndicator titles to it. The city comes either from the first usable location
 * fix or from the two-level picker opened by ChangeCity. Free disposes the views and removes the
 * Notify and picker handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V4;
using MvvmCross.ViewModels;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Com.Bigkoo.Pickerview.View;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Com.Contrarywind.Interfaces;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using Java.Interop;
using Java.Lang;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles;
using Net.Lucode.Hackware.Magicindicator.Abs;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.Scenice;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using Tourism.STD.Models;
using Res = tourism_android.Resource;
using MultiplePlatform;
using MultiplePlatform.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// 景点列表 - 发现的知识
    /// </summary>	
    public class Knowledge : FragmentBase<Knowledge.Model>, Android.Views.View.IOnClickListener, Android.Views.View.IOnTouchListener
        , AndroidX.AppCompat.Widget.SearchView.IOnQueryTextListener, ViewPager.IOnPageChangeListener
    {
        private MagicIndicator magicIndicator;
        private ViewPager viewPager;
        private List<CityInfoForPublic> citySelectList;

        /// <summary>
        /// This drops the city and picker subscriptions so a freed fragment no longer receives
        /// reloads. It is the counterpart of the subscriptions made in OnCreateView.
        /// </summary>
        public override void Free()
        {
            // The views are disposed and nulled before the handlers are removed, and
            // Knowledge_Notify and SetLoadingData use viewPager without a null check, so both
            // handler removals below belong with this teardown.
            magicIndicator.DisposeEx();
            magicIndicator = null;
            viewPager.DisposeEx();
            viewPager = null;
            ServicesEx.CallCityService<Knowledge>(this).Notify -= Knowledge_Notify;
            PickerManager.Selected -= PickerManager_Selected;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            Android.Views.View result = this.BindingInflate(Res.Layout.Knowledge, null);

            {
                // Removing the handler before adding it keeps a single subscription when the view
                // is created again for the same fragment. Two subscriptions would run
                // Knowledge_Notify, and so PullData, twice for each city change.
                ServicesEx.CallCityService<Knowledge>(this).Notify -= Knowledge_Notify;
                ServicesEx.CallCityService<Knowledge>(this).Notify += Knowledge_Notify;

                // Set through SetProperty, so views already bound by BindingInflate pick up the
                // command.
                ViewModel.BackClick = new MvxCommand(BackClick);

                magicIndicator = result.FindViewById<MagicIndicator>(Res.Id.magic_indicator);
                viewPager = result.FindViewById<ViewPager>(Res.Id.viewPager);

                //这部分是真的Android
                {
                    // Starts with an empty MvxFragmentPagerAdapter, so the pager shows no pages
                    // until PullData replaces this adapter with a filled one.
                    viewPager.Adapter = new MvxFragmentPagerAdapter(
                        Context,
                        ChildFragmentManager,
                        new List<MvxViewPagerFragmentInfo>());

                    // CityInfo can still be null before the first location fix or picker choice;
                    // the null-conditional then leaves CityName null.
                    ViewModel.CityName = ServicesEx.CallCityService<Knowledge>(this).CityInfo?.Name;

                    viewPager.AddOnPageChangeListener(this);

                    PickerManager.Selected -= PickerManager_Selected;
                    PickerManager.Selected += PickerManager_Selected;

                    //如果城市服务的值是空，那就定位
                    if (ServicesEx.CallCityService<Knowledge>(this).CityInfo.IsNull())
                    {
                        // Index_Found_OnLocation removes itself after the first fix with an
                        // AdCode, and PickerManager_Selected also removes it, so a manual choice
                        // is not overwritten by a later fix.
                        ServicesEx.CallAMapLocationForGlobalService(Context).OnLocation -= Index_Found_OnLocation;
                        ServicesEx.CallAMapLocationForGlobalService(Context).OnLocation += Index_Found_OnLocation;
                    }

                    ViewModel.ChangeCity = new MvxCommand(ChangeCity);
                }
            }
            return result;
        }


        /// <summary>
        /// Builds the tab underline. ModeExactly draws it at the fixed LineWidth of 20dp instead of
        /// the title's width, with corners rounded by 5dp.
        /// </summary>
        private IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Context context)
        {
            var linePagerIndicator = new LinePagerIndicator(context);
            linePagerIndicator.Mode = LinePagerIndicator.ModeExactly;
            linePagerIndicator.LineWidth = QMUIDisplayHelper.Dp2px(context, 20);
            linePagerIndicator.SetColors(new Integer(Color.ParseColor("#FFD164")));
            linePagerIndicator.RoundRadius = QMUIDisplayHelper.Dp2px(context, 5);

            return linePagerIndicator;
        }

        /// <summary>
        /// Builds one tab title per category and stores its index as a view tag.
        /// ColorTransitionPagerTitleView_Click reads that tag to pick the matching page, so index
        /// must equal the page position in the adapter.
        /// </summary>
        private IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Context context, int index, KnowledgeClassify item)
        {
            var scaleTransitionPagerTitleView = new ScaleTransitionPagerTitleView(context);

            //最小缩放
            scaleTransitionPagerTitleView.MinScale = 0.9f;
            //设置选中和没选中颜色
            scaleTransitionPagerTitleView.NormalColor = Color.ParseColor("#999999");
            scaleTransitionPagerTitleView.SelectedColor = Color.ParseColor("#222222");
            //文本大小
            scaleTransitionPagerTitleView.TextSize = 16;
            //是否是强制粗体
            scaleTransitionPagerTitleView.SetTypeface(null, TypefaceStyle.Bold);
            // The using declaration disposes this managed typeface wrapper when the method
            // returns, after SetTypeface has been given it.
            using var typeface = ResourcesCompat.GetFont(Context, Res.Font.FZLanTingHei_S_R_GB);
            scaleTransitionPagerTitleView.SetTypeface(typeface, TypefaceStyle.Normal);
            //文本
            scaleTransitionPagerTitleView.Text = item.TypeName;
            // The view is new on each call, so removing the handler first only keeps the pattern
            // used elsewhere for subscriptions.
            scaleTransitionPagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
            scaleTransitionPagerTitleView.Click += ColorTransitionPagerTitleView_Click;
            //视图标签
            scaleTransitionPagerTitleView.CreateViewTag(index);

            return scaleTransitionPagerTitleView;
        }

        private void ColorTransitionPagerTitleView_Click(object sender, System.EventArgs e)
        {
            // Reads back the index stored by CreateViewTag. Tapping the third tab gives Item 2 and
            // scrolls the pager to page 2 with animation.
            var view = sender.GetViewTag<int>();
            viewPager?.SetCurrentItem(view.Item, true);
        }

        /// <summary>
        /// Maps the picker's two selected positions back into citySelectList. P0 indexes the first
        /// level and P1 indexes that entry's Option list, matching the order ChangeCity built.
        /// Nothing happens if the list has not been loaded yet.
        /// </summary>
        private void PickerManager_Selected(object sender, PickerManagerEventArgs e)
        {
            if (citySelectList.IsNull())
            {
                return;
            }

            // Only a second-level entry becomes the city; the first-level entry only groups its
            // options.
            var item = citySelectList[e.P0].Option[e.P1];

            ServicesEx.CallCityService<Knowledge>(this).CityInfo = new
                MultiplePlatform.Services.
                CityServiceInfo
            {
                AdCode = item.AdCode,
                Lat = (double)item.Lat,
                Lng = (double)item.Lng,
                Name = item.CityName,
            };

            // Stops listening for location so a late fix cannot replace the city just chosen by
            // hand.
            ServicesEx.CallAMapLocationForGlobalService(Context).OnLocation -= Index_Found_OnLocation;
        }

        /// <summary>
        /// Uses the first location fix that carries an AdCode as the city, then unsubscribes so
        /// later fixes leave the city alone.
        /// </summary>
        private void Index_Found_OnLocation(object sender, MultiplePlatform.Services.AMap.LocationEventArgs e)
        {
            if (e.IsNull())
            {
                return;
            }

            // A fix without an AdCode is ignored and the handler stays subscribed, so a later fix
            // can still set the city.
            if (e.AdCode.IsNullOrEmpty(true))
            {
                return;
            }

            // The last two AdCode digits are replaced with "00", for example "440305" becomes
            // "440300". Substring(0, 4) needs an AdCode of at least four characters.
            ServicesEx.CallCityService<Knowledge>(this).CityInfo = new
                MultiplePlatform.Services.CityServiceInfo
            {
                Name = e.City,
                AdCode = e.AdCode.Substring(0, 4) + "00",
                Lat = e.Latitude,
                Lng = e.Longitude,
            };

            ServicesEx.CallAMapLocationForGlobalService(Context).OnLocation -= Index_Found_OnLocation;
        }

        /// <summary>
        /// Opens the city picker. It loads the city tree with a token, then on the UI thread builds
        /// the two picker columns and marks the current city's position, then shows the picker.
        /// </summary>
        private void ChangeCity()
        {
            PickerManager.Builder("城市管理");

            this.CallTokenServiceForFunction(async token =>
                 {
                     var client = HttpApi
                         .CreateClient<TourismEmbedded.TourismWeb.
                         ClientForPhoneApiPublic>(token);

                     // Stored in the field because PickerManager_Selected later resolves the
                     // chosen positions against this same list.
                     citySelectList = (await client.TreeForCityAsync()).ListData;

                     View?.Post(() =>
                     {
                         // javaList gets one inner list per first-level entry, in the same order
                         // as data, so outer position i in javaList holds the options of data[i].
                         JavaList<IList> javaList = new JavaList<IList>();
                         int index = 0;
                         var data = new JavaList<CityItem>
                         (citySelectList.ConvertAll(T =>
                         {
                             // The current city is marked only while no index is set. A matching
                             // first-level AdCode sets Index to that entry's position.
                             if (PickerManager.Index == -1)
                             {
                                 if (T.AdCode == ServicesEx.CallCityService<Knowledge>(this).CityInfo?.AdCode)
                                 {
                                     PickerManager.Index = index;
                                 }
                             }

                             int index1 = 0;
                             javaList.Add(new JavaList<CityItem>
                             (T.Option.ConvertAll(T1 =>
                             {
                                 // A matching second-level AdCode sets both indices. If the
                                 // current AdCode is the third option of the second entry, Index
                                 // becomes 1 and Index1 becomes 2.
                                 if (PickerManager.Index1 == -1)
                                 {
                                     if (T1.AdCode == ServicesEx.CallCityService<Knowledge>(this).CityInfo?.AdCode)
                                     {
                                         PickerManager.Index = index;
                                         PickerManager.Index1 = index1;
                                     }
                                 }
                                 index1++;
                                 return new CityItem
                                 {
                                     Info = T1,
                                 };
                             })));

                             index++;
                             return new CityItem
                             {
                                 Info = T,
                             };
                         }));
                         // The picker is only shown when both columns have data, so an empty city
                         // tree opens nothing.
                         if (data.Count > 0
                         && javaList.Count > 0)
                         {
                             PickerManager.SetPicker(data, javaList)
                                     ?.Show();
                         }
                     });
                 }, error =>
                 {
                     // Load errors are reported on this fragment and the picker is not shown.
                     error.ShowMsgForException(this, true);
                 });
        }

        /// <summary>
        /// Runs when the city service raises Notify. It clears the pager right away so pages of the
        /// old city disappear, updates the shown name and reloads.
        /// </summary>
        private void Knowledge_Notify(object sender, System.EventArgs e)
        {
            viewPager.Adapter = new MvxFragmentPagerAdapter(
                                        Context,
                                        ChildFragmentManager,
                                        new List<MvxViewPagerFragmentInfo>());

            ViewModel.CityName = ServicesEx.CallCityService<Knowledge>(this).CityInfo?.Name;
            PullData();
        }

        private void BackClick()
        {
            PopBackStack();
        }

        /// <summary>
        /// Loads the categories for the current AdCode, which may be null, and rebuilds both the
        /// pager and the tab strip from the same list, so tab i and page i always belong to the
        /// same category.
        /// </summary>
        private void PullData()
        {
            ShowDialog("加载中...", QMUITipDialog.Builder.IconTypeLoading);
            this.CallTokenServiceForFunction(async token =>
                {
                    var client = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiScenice>(token);
                    var result = await client.KnowledgeClassifyInfoAsync(ServicesEx.CallCityService<Knowledge>(this).CityInfo?.AdCode);

                    ViewModel.CityName = ServicesEx.CallCityService<Knowledge>(this).CityInfo?.Name;

                    View?.Post(() =>
                    {
                        // DataCount is taken before the extra tab is inserted. Five fetched
                        // categories give DataCount 5 and six tabs.
                        ViewModel.DataCount = result.Data.KnowledgeCla.Count;
                        // The leading tab has an empty TypeId, which is passed on as the typeId
                        // parameter of its page.
                        result.Data.KnowledgeCla.Insert(0, new KnowledgeClassify
                        {
                            TypeId = "",
                            TypeName = "热门推荐",
                        });
                        // A fresh adapter starts with an empty fragment list, so the pages
                        // appended by SetLoadingData do not pile up on those of an earlier load.
                        viewPager.Adapter = new MvxFragmentPagerAdapter(
                                                    Context,
                                                    ChildFragmentManager,
                                                    new List<MvxViewPagerFragmentInfo>());
                        result.Data.KnowledgeCla.ForEach(item =>
                        {
                            SetLoadingData(item);
                        });

                        var commonNavigator = new CommonNavigator(Context);
                        var magicIndicatorAdapter = new MagicIndicatorAdapter<KnowledgeClassify>
                        {
                            Data = result.Data.KnowledgeCla,
                        };
                        magicIndicatorAdapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
                        magicIndicatorAdapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;

                        commonNavigator.FollowTouch = true;
                        commonNavigator.Adapter = magicIndicatorAdapter;
                        magicIndicator.Navigator = commonNavigator;

                        // Links the indicator to the pager so tab highlight and underline follow
                        // swipes and page changes.
                        ViewPagerHelper.Bind(magicIndicator, viewPager);

                        // The loading dialog is closed on both the success path here and the error
                        // path below.
                        HideDialog();
                    });
                }, error =>
                {
                    HideDialog();
                    error.ShowMsgForException(this, true);
                });
        }

        public override void OnStart()
        {
            base.OnStart();

            // Reloads each time the fragment starts, so returning to this screen refreshes the
            // categories.
            PullData();
        }

        /// <summary>
        /// Appends one Knowledge_Page for a category to the current adapter. Its view model request
        /// carries the category's TypeId as "typeId". Nothing is added unless the adapter and its
        /// Fragments collection have the expected types.
        /// </summary>
        private void SetLoadingData(KnowledgeClassify item)
        {
            if (viewPager.Adapter is MvxFragmentPagerAdapter adapter)
            {
                knowledge = new MvxViewModelRequest<Knowledge_Page.Model>()
                {
                    ParameterValues = new Dictionary<string, string>()
                    {
                       { "typeId", item.TypeId },
                    }
                };
                if (adapter.Fragments is List<MvxViewPagerFragmentInfo> fragments)
                {
                    fragments.Add(new MvxViewPagerFragmentInfo(item.TypeName, item.TypeId, typeof(Knowledge_Page), knowledge));
                };
                // The pager is notified after each page is added, so the pages appear as the loop
                // in PullData adds them.
                viewPager.Adapter.NotifyDataSetChanged();
            }
        }

        public void OnClick(Android.Views.View v)
        {
        }

        public bool OnQueryTextChange(string newText)
        {
            return true;
        }

        public bool OnQueryTextSubmit(string newText)
        {
            return true;
        }

        /// <summary>
        /// Returning true tells Android that the touch event was handled.
        /// </summary>
        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            return true;
        }

        /// <summary>
        /// Holds the request last built in SetLoadingData; each call replaces it.
        /// </summary>
        private MvxViewModelRequest knowledge;

        /// <summary>
        /// These page-change callbacks are registered in OnCreateView but do nothing. Tab tracking
        /// comes from ViewPagerHelper.Bind.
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

        /// <summary>
        /// Wraps a city entry for the picker. It derives from Java.Lang.Object so it can be stored
        /// in a JavaList, and PickerViewText provides the label shown for the entry.
        /// </summary>
        private class CityItem
            : Java.Lang.Object
             , IPickerViewData
        {
            public CityInfoForPublic Info
            {
                get;
                set;
            }

            public string PickerViewText
            {
                get => Info.CityName;
            }
        }

        /// <summary>
        /// View model bound to the layout. SetProperty raises a change notification only when the
        /// new value differs from the stored one.
        /// </summary>
        public class Model : MvxViewModel
        {
            private System.Windows.Input.ICommand _BackClick;
            /// <summary>
            /// 返回
            /// </summary>
            public MvxCommand BackClick
            {
                // The backing field is typed as ICommand, so the getter casts it. The only value
                // assigned in this class is an MvxCommand.
                get => (MvxCommand)_BackClick;
                set => SetProperty(ref _BackClick, value);
            }
            private string _CityName;
            /// <summary>
            /// 城市名
            /// </summary>
            public string CityName
            {
                get => _CityName;
                set => SetProperty(ref _CityName, value);
            }
            /// <summary>
            /// Set by PullData to the number of fetched categories, which leaves out the added
            /// leading tab.
            /// </summary>
            private int _DataCount;
            /// <summary>
            /// 数据数量
            /// </summary>
            public int DataCount
            {
                get => _DataCount;
                set => SetProperty(ref _DataCount, value);
            }
            private MvxCommand _ChangeCity;
            /// <summary>
            /// 更改城市服务
            /// </summary>
            public MvxCommand ChangeCity
            {
                get => _ChangeCity;
                set => SetProperty(ref _ChangeCity, value);
            }
        }
    }
}
