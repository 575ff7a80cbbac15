/*
 * Fragment whose QMUITabSegment is bound to a ViewPager. The pager pages come from the index API.
 * OnStart shows a loading dialog and requests tabs for type 1, the current city's AdCode and the
 * first page of 15 items. On the view's thread it empties the pager's fragment list and adds one
 * Scenice_Picture page per returned tab. Errors go to ShowMsgForException with login redirect
 * allowed.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Droid.Support.V4;
using NetCore;
using System;
using System.Collections.Generic;
using tourism_android.Mvvm;
using tourism_android.Tool;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;
using Tourism.STD.Models.Phone.Index;
using Xamarin.Essentials;
using MvvmCross.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace tourism_android.View
{
    public class Test : FragmentBase<Test.Model>
    {
        public override void Free()
        {
        }

        public class Model : MvxViewModel
        {
            public Model(IMvxNavigationService navigation)
            {
            }
        }

        private Com.Qmuiteam.Qmui.Widget.QMUITabSegment tabbar;
        private ViewPager viewPager;
        MvxViewModelRequest request;
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.my_test, null);

            tabbar = view.FindViewById<Com.Qmuiteam.Qmui.Widget.QMUITabSegment>(Resource.Id.TabSegment);
            viewPager = view.FindViewById<ViewPager>(Resource.Id.viewPager);

            tabbar.SetupWithViewPager(viewPager);
            tabbar.SetHasIndicator(true);
            tabbar.SetDefaultSelectedColor(Resource.Color.colorPrimary);
            tabbar.Mode = 0;
            tabbar.SetTabTextSize(QMUIDisplayHelper.Dp2px(Context, 15));
            tabbar.SetItemSpaceInScrollMode(QMUIDisplayHelper.Dp2px(Context, 20));
            tabbar.SetScrollIndicators(QMUIDisplayHelper.Dp2px(Context, 1));
            tabbar.SelectTab(0);

            // The adapter starts with an empty List, which SetLoadingData later casts back and
            // appends to. It must stay a List<MvxViewPagerFragmentInfo> for those casts to work.
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());
            // Binding again after the adapter is assigned ties the tab segment to the adapter now
            // attached to the pager.
            tabbar.SetupWithViewPager(viewPager);

            return view;
        }

        public override void OnStart()
        {
            base.OnStart();
            // The loading dialog is hidden after the UI update has been posted. On failure it is
            // hidden by the error handler.
            ShowDialog("加载中...", 1);

            ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {
                var clientApi = HttpApi.CreateClient<ClientForPhoneApiIndex>(token);
                var callResult = await clientApi.PullVideoAndImageAsync(new ParamForVideoAndImageForTab() { Type = 1, CityCode = this.CallCityService().CityInfo?.AdCode, PageInfo = new PageInfo(0, 15) });
                View?.Post(() =>
                {
                    ((viewPager.Adapter as MvxFragmentPagerAdapter)?.Fragments as List<MvxViewPagerFragmentInfo>)?.Clear();
                    viewPager.Adapter?.NotifyDataSetChanged();
                    if (callResult.Data.TabArray.Count > 0)
                    {
                        callResult.Data.TabArray.ForEach(item =>
                        {
                            SetLoadingData(item);
                        });
                    }
                });
                HideDialog();
            }, error => { error.ShowMsgForException(this, true); });
        }

        /// <summary>
        /// Appends one Scenice_Picture page, titled with the spot name and keyed by its id, and
        /// refreshes the pager after each append. Nothing happens if the adapter is not an
        /// MvxFragmentPagerAdapter.
        /// </summary>
        void SetLoadingData(ScenicAreaInfoForIndex item)
        {
            MvxFragmentPagerAdapter mvxFragment = viewPager.Adapter as MvxFragmentPagerAdapter;
            if (mvxFragment != null)
            {
                // The page's view model gets the spot id as "sceniceId". request only keeps the
                // last request built.
                request = new MvxViewModelRequest<Scenice_Picture.Model> { ParameterValues = new Dictionary<string, string> { { "sceniceId", item.SceniceId } } };
                List<MvxViewPagerFragmentInfo> fragments = mvxFragment.Fragments as List<MvxViewPagerFragmentInfo>;
                if (fragments != null)
                {
                    fragments.Add(new MvxViewPagerFragmentInfo(item.SceniceName, item.SceniceId, typeof(Scenice_Picture), request));
                }
                viewPager.Adapter.NotifyDataSetChanged();
            }
        }
    }
}
