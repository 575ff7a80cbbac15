/*
 * Shows the scenic areas of the current city as tabs over a ViewPager, each tab holding a picture
 * or video fragment chosen by the view model's ShowType. OnCreateView ties the tab bar to the
 * pager with an empty fragment list and subscribes to the shared city service, PickerManager
 * selection and, if no city is known yet, location updates. A location fix or a picker choice
 * writes the city service's CityInfo. Index_Picture_Notify then updates CityName and calls
 * PullData, as OnStart does too. PullData fetches the tabs and rebuilds the pager's fragment list
 * in place, and Free removes the subscriptions.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Services;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using System;
using System.Collections;
using System.Collections.Generic;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Index;
using Tourism.STD.Models.Phone.Public;
using TourismEmbedded.TourismWeb;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Com.Contrarywind.Interfaces;
using MvvmCross.Droid.Support.V4;

namespace tourism_android.View
{
    using View = Android.Views.View;

    /// <summary>
    /// Of the listener callbacks implemented here, only OnPageChange is registered in this class;
    /// the click, touch, query and page callbacks at the end keep no state.
    /// </summary>
    class Index_Picture : FragmentBase<Index_Picture.Model>, View.IOnClickListener, View.IOnTouchListener, AndroidX.AppCompat.Widget.SearchView.IOnQueryTextListener, ViewPager.IOnPageChangeListener
    {
        /// <summary>
        /// Wraps a city as a Java object so the picker can show it; PickerViewText reads Info, so
        /// Info must be set before the picker asks for the label.
        /// </summary>
        private class CityItem : Java.Lang.Object, IPickerViewData
        {
            public CityInfoForPublic Info { get; set; }
            public string PickerViewText => Info.CityName;
        }
        /// <summary>
        /// 视图模型
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// Defaults to 1; SetLoadingData treats 2 as video tabs and every other value as
            /// picture tabs.
            /// </summary>
            private int showType = 1;
            private string _CityName;
            /// <summary>
            /// 城市名称
            /// </summary>
            public string CityName
            {
                get => _CityName;
                set => SetProperty(ref _CityName, value);
            }

            private int _DataCount;
            /// <summary>
            /// 数据条数
            /// </summary>
            public int DataCount
            {
                get => _DataCount;
                set => SetProperty(ref _DataCount, value);
            }

            public int ShowType=> showType;
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // A missing showType key gives 1, and a present one is converted with 1 passed as
                // ConvertEx.ToInt32's default.
                showType = parameters.Data.ContainsKey(nameof(showType)) ? ConvertEx.ToInt32(parameters.Data[nameof(showType)], 1) : 1;
            }

            private MvxCommand _ChangeCity;
            /// <summary>
            /// Set by the fragment in OnCreateView to its private ChangeCity method, so invoking it
            /// opens the city picker.
            /// </summary>
            public MvxCommand ChangeCity
            {
                get => _ChangeCity;
                set => SetProperty(ref _ChangeCity, value);
            }
        }

        /// <summary>
        /// 释放
        /// </summary>
        public override void Free()
        {
            // Detaches the click handler before the button is released, and the unsubscriptions
            // below stop the city service and PickerManager from calling into this fragment
            // afterwards.
            back.DisposeEx(T =>
            {
                T.Click -= backClick;
            });
            back = null;

            tabbar.DisposeEx();
            tabbar = null;
            viewPager.DisposeEx();
            viewPager = null;
            this.CallCityService<Index_Picture>().Notify -= Index_Picture_Notify;
            PickerManager.Selected -= PickerManager_Selected;
        }
        private ImageView back;
        private QMUITabSegment tabbar;
        private ViewPager viewPager;
        /// <summary>
        /// Stays null until ChangeCity's request returns; PickerManager_Selected ignores selections
        /// until then.
        /// </summary>
        private List<CityInfoForPublic> citySelectList;
        /// <summary>
        /// 创建视图
        /// </summary>
        protected override View OnCreateView(Android.Views.ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.Index_Picture, null);
            // Removing before adding keeps a single subscription when the view is created again,
            // since removing an absent handler does nothing.
            this.CallCityService<Index_Picture>().Notify -= Index_Picture_Notify;
            this.CallCityService<Index_Picture>().Notify += Index_Picture_Notify;
            back = view.FindViewById<ImageView>(Resource.Id.index_picture_back);
            back.Click += backClick;
            tabbar = view.FindViewById<QMUITabSegment>(Resource.Id.index_picture_tabbar);
            viewPager = view.FindViewById<ViewPager>(Resource.Id.index_picture_viewpager);
            tabbar.SetHasIndicator(true);
            tabbar.SetDefaultSelectedColor(Resource.Color.them);
            tabbar.Mode = QMUITabSegment.ModeScrollable;
            tabbar.SetTabTextSize(QMUIDisplayHelper.Dp2px(Context, 15));
            tabbar.SetItemSpaceInScrollMode(QMUIDisplayHelper.Dp2px(Context, 20));
            tabbar.SetScrollIndicators(QMUIDisplayHelper.Dp2px(Context, 1));
            tabbar.SelectTab(0);
            // The pager starts with an empty fragment list; PullData later clears and refills this
            // same list, which it reads back through adapter.Fragments.
            viewPager.Adapter= new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());
            tabbar.SetupWithViewPager(viewPager);
            viewPager.AddOnPageChangeListener(this);
            PickerManager.Selected -= PickerManager_Selected;
            PickerManager.Selected += PickerManager_Selected;
            //自动定位
            if (this.CallCityService<Index_Picture>().CityInfo.IsNull())
            {
                this.CallAMapLocationForGlobalService(this.Context).OnLocation -= Index_Found_OnLocation;
                this.CallAMapLocationForGlobalService(this.Context).OnLocation += Index_Found_OnLocation;
            }
            //如果要更改州市
            ViewModel.ChangeCity = new MvxCommand(ChangeCity);
            return view;
        }

        /// <summary>
        /// 获取到定位数据
        /// </summary>
        private void Index_Found_OnLocation(object sender, LocationEventArgs e)
        {
            if (e.IsNull())
            {
                return;
            }
            if (e.AdCode.IsNullOrEmpty(true))
            {//不存在则跳过
                return;
            }
            // Normalises the district code to city level by keeping the first four digits and
            // appending "00": a code like "530102" becomes "530100".
            this.CallCityService<Index_Picture>().CityInfo = new CityServiceInfo
            {
                Name = e.City,
                AdCode = $"{e.AdCode.Substring(0, 4)}00",
                Lat = e.Latitude,
                Lng = e.Longitude,
            };
            // Stops listening after the first usable fix, so later location updates cannot replace
            // the city.
            this.CallAMapLocationForGlobalService(this.Context).OnLocation -= Index_Found_OnLocation;
        }

        private void PickerManager_Selected(object sender, PickerManagerEventArgs e)
        {
            if (citySelectList.IsNull())
            {
                return;
            }
            // P0 indexes the top-level entry and P1 its option, matching the order in which
            // ChangeCity built the picker lists from this same citySelectList.
            var value = citySelectList[e.P0].Option[e.P1];
            this.CallCityService<Index_Picture>().CityInfo = new CityServiceInfo
            {
                AdCode = value.AdCode,
                Lat = (double)value.Lat,
                Lng = (double)value.Lng,
                Name = value.CityName,
            };
            // A manual choice also ends automatic location, so a late fix cannot replace it.
            this.CallAMapLocationForGlobalService(this.Context).OnLocation -= Index_Found_OnLocation;
        }

        private void ChangeCity()
        {
            PickerManager.Builder("城市管理");
            this.CallTokenServiceForFunction<Index_Picture>(async (token) =>
            {
                var httpapi = HttpApi.CreateClient<ClientForPhoneApiPublic>(token);
                // Kept in a field so PickerManager_Selected can map picker indexes back to city
                // data.
                citySelectList = (await httpapi.TreeForCityAsync()).ListData;
                View?.Post(() =>
                {
                    // Builds the top-level items and, in the same order, one child list per item,
                    // so picker positions equal citySelectList indexes.
                    var lists = new JavaList<IList>();
                    int index = 0;
                    var options1 = new JavaList<CityItem>(citySelectList.ConvertAll(T =>
                      {
                          // Preselects only while PickerManager.Index is -1: a top-level match
                          // sets Index, and a child match sets both; e.g. if the current AdCode
                          // equals citySelectList[2].Option[1].AdCode, Index becomes 2 and Index1
                          // becomes 1.
                          if (PickerManager.Index == -1)
                          {
                              if (T.AdCode == this.CallCityService<Index_Picture>().CityInfo?.AdCode)
                              {//如果是选中的城市
                                  PickerManager.Index = index;
                              }
                          }
                          int index1 = 0;
                          lists.Add(new JavaList<CityItem>(T.Option.ConvertAll(T1 =>
                                {
                                    if (PickerManager.Index1 == -1)
                                    {
                                        if (T1.AdCode == this.CallCityService<Index_Picture>().CityInfo?.AdCode)
                                        {//如果是选中的城市
                                            PickerManager.Index = index;
                                            PickerManager.Index1 = index1;
                                        }
                                    }
                                    index1++;
                                    return new CityItem { Info = T1 };
                                })));
                          index++;
                          return new CityItem { Info = T };
                      }));
                    // The picker is only shown when at least one top-level entry exists.
                    if (options1.Count > 0)
                    {
                        if (lists.Count > 0)
                        {
                            PickerManager.SetPicker(options1, lists)?.Show();
                        }
                    }
                });

            }, (error) =>
            {
                // A failed city request shows the error and leaves the picker unshown.
                error.ShowMsgForException(this, true);
            });

        }
        /// <summary>
        /// Runs whenever the city service reports a change, so every new CityInfo reloads the tabs.
        /// </summary>
        private void Index_Picture_Notify(object sender, EventArgs e)
        {
            ViewModel.CityName = this.CallCityService<Index_Picture>().CityInfo?.Name;
            PullData();
        }
        /// <summary>
        /// 返回
        /// </summary>
        private void backClick(object sender, EventArgs e)
        {
            PopBackStack();
        }

        private void PullData()
        {
            ShowDialog("加载中...");
            this.CallTokenServiceForFunction<Index_Picture>(async (token) =>
            {
                var httpapi = HttpApi.CreateClient<ClientForPhoneApiIndex>(token);
                // Asks for tabs of the current ShowType with PageInfo(0, 15); CityCode is null
                // while no city is known.
                var result = await httpapi.PullVideoAndImageAsync(new ParamForVideoAndImageForTab { Type = ViewModel.ShowType, CityCode = this.CallCityService<Index_Picture>().CityInfo?.AdCode, PageInfo = new PageInfo(0, 15) });
                View?.Post(() =>
                {
                    // UI updates are posted to the view; nothing runs if the view is already gone.
                    ViewModel.CityName = this.CallCityService<Index_Picture>().CityInfo?.Name;
                    ViewModel.DataCount = result.Data.TabArray.Count;
                    // Both type checks must pass for the tabs to be rebuilt; the list is cleared
                    // and refilled in place, then the adapter is told to redraw.
                    if (this.viewPager.Adapter is MvxFragmentPagerAdapter adapter)
                    {
                        if (adapter.Fragments is List<MvxViewPagerFragmentInfo> infos)
                        {
                            infos.Clear();
                            result.Data.TabArray.ForEach(item =>
                            {
                                SetLoadingData(item, infos);
                            });
                        }
                        viewPager.Adapter.NotifyDataSetChanged();
                    }
                });
                // Reached after the UI update has been posted; the error path shows the message
                // instead.
                HideDialog();
            }, (error) =>
            {
                error.ShowMsgForException(this, true);
            });
        }
        /// <summary>
        /// Reloads on every start in addition to the reload after each city change.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            PullData();
        }
        /// <summary>
        /// 设置加载数据
        /// </summary>
        private void SetLoadingData(ScenicAreaInfoForIndex item, List<MvxViewPagerFragmentInfo> list)
        {
            // Each tab is titled with the scenic area's name, keyed by its id, and opens its
            // fragment with sceniceId as the only parameter.
            if (ViewModel.ShowType == 2)
            {
                list.Add(new MvxViewPagerFragmentInfo(item.SceniceName, item.SceniceId, typeof(Scenice_Video), new MvxViewModelRequest<Scenice_Video.Model>
                {
                    ParameterValues = new Dictionary<string, string> { { "sceniceId", item.SceniceId } }
                }));
            }
            else
            {
                list.Add(new MvxViewPagerFragmentInfo(item.SceniceName, item.SceniceId, typeof(Scenice_Picture), new MvxViewModelRequest<Scenice_Picture.Model>
                {
                    ParameterValues = new Dictionary<string, string> { { "sceniceId", item.SceniceId } }
                }));
            }
        }

        public void OnClick(View v)
        {
            System.Console.WriteLine(111);
        }

        /// <summary>
        /// Returning true reports every touch as consumed.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            return true;
        }
        [Obsolete]
        public bool OnQueryTextChange(string newText)
        {
            return true;
        }

        /// <summary>
        /// Returning true marks the submitted query as handled.
        /// </summary>
        public bool OnQueryTextSubmit(string newText)
        {
            System.Console.WriteLine(newText);
            return true;
        }

        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageSelected(int position)
        {

        }
    }
}
