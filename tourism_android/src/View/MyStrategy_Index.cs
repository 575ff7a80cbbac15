/*
 * Builds a two-tab screen: a MagicIndicator title strip above a ViewPager, both set up in
 * OnCreateView. Both pages are the same MyStrategy_Index_Release fragment, told apart only by the
 * integer StrategyStatusType passed under "Type". Each title view carries its index so a tap moves
 * the pager to that page, and ViewPagerHelper.Bind keeps the strip in step with swipes. The view
 * model exposes a back command and a create command, and the create command checks phone binding
 * before opening the tips editor. Free disposes both widgets and clears their fields.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Util;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V4;
using MvvmCross.ViewModels;
using NetCore;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;

namespace tourism_android.View
{
    public class MyStrategy_Index : FragmentBase<MyStrategy_Index.Model>, ViewPager.IOnPageChangeListener
    {
        /// <summary>
        /// Holds the two commands the inflated layout can bind to; SetProperty raises change
        /// notification whenever either is replaced.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _ClickMyTipsBack;
            private MvxCommand _CreateTips;


            public MvxCommand ClickMyTipsBack { get => _ClickMyTipsBack; set => SetProperty(ref _ClickMyTipsBack, value); }
            public MvxCommand CreateTips { get => _CreateTips; set => SetProperty(ref _CreateTips, value); }
        }

        private MagicIndicator magicIndicator;
        private ViewPager viewPager;

        /// <summary>
        /// After this runs, the title click handler finds viewPager null, and its ?. turns a late
        /// tap into a no-op.
        /// </summary>
        public override void Free()
        {
            magicIndicator.DisposeEx();
            magicIndicator = null;
            viewPager.DisposeEx();
            viewPager = null;
        }


        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            Android.Views.View rootView = this.BindingInflate(Resource.Layout.QMUIFragment_MyStrategy_Index, null);

            // The view model is built here rather than injected, with each command wired to a
            // private method of this fragment.
            ViewModel = new Model()
            {
                ClickMyTipsBack = new MvxCommand(BackClick),
                CreateTips = new MvxCommand(CreateTips),
            };

            GetLondingData();
            //对象初始化

            magicIndicator = rootView.FindViewById<MagicIndicator>(Resource.Id.ViewPager_MyStrategy_Index_MagicIndicator);
            viewPager = rootView.FindViewById<ViewPager>(Resource.Id.ViewPager_MyStrategy_Index_ViewPager);
            // This empty adapter is replaced further down. The replacement holds two
            // MyStrategy_Index_Release pages, whose "Type" is the integer of
            // StrategyStatusType.Release or Making, read by that fragment's InitFromBundle.
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());


            //============== 顶部T/////////////
            CommonNavigator navigator = new CommonNavigator(Context);
            MagicIndicatorAdapter<string> magicIndicatorAdapter = new MagicIndicatorAdapter<string>();

            // Title order must match page order in the adapter assigned below, because a title's
            // position is the page number passed to SetCurrentItem when it is tapped.
            magicIndicatorAdapter.Data = new List<string>()
            {
                "发布",
                "创建中",
            };

            magicIndicatorAdapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
            magicIndicatorAdapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;
            navigator.AdjustMode = true;
            navigator.Adapter = magicIndicatorAdapter;
            magicIndicator.Navigator = navigator;


            // Bind makes the strip follow pager scrolling and selection; the page-change callbacks
            // registered next take no action.
            ViewPagerHelper.Bind(magicIndicator, viewPager);
            viewPager.AddOnPageChangeListener(this);

            //ViewPager
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>()
            {
                new MvxViewPagerFragmentInfo("发布", string.Format("{0}",(int)StrategyStatusType.Release), typeof(MyStrategy_Index_Release), new MvxViewModelRequest<MyStrategy_Index_Release.Model>()
                {
                    ParameterValues = new Dictionary<string, string>()
                    {
                        { "Type", string.Format("{0}",(int)StrategyStatusType.Release)}
                    }
                }),
                new MvxViewPagerFragmentInfo("创建中", string.Format("{0}",(int)StrategyStatusType.Making), typeof(MyStrategy_Index_Release), new MvxViewModelRequest<MyStrategy_Index_Release.Model>()
                {
                    ParameterValues = new Dictionary<string, string>()
                    {
                        { "Type", string.Format("{0}",(int)StrategyStatusType.Making)}
                    }
                }),

            });

            //默认选中
            viewPager.SetCurrentItem(0, false);
            return rootView;
        }

        /// <summary>
        /// Builds one title: unselected titles are drawn at 0.9 scale in #999999 and grow to full
        /// size in #222222 as they become selected, in the small_st font resource.
        /// </summary>
        private IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Android.Content.Context context, int index, string item)
        {
            ScaleTransitionPagerTitleView pagerTitleView = new ScaleTransitionPagerTitleView(context);
            pagerTitleView.MinScale = 0.9f;
            pagerTitleView.NormalColor = (int)Android.Graphics.Color.ParseColor("#999999");
            pagerTitleView.SelectedColor = (int)Android.Graphics.Color.ParseColor("#222222");
            pagerTitleView.TextSize = 16;
            pagerTitleView.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
            using (var textfont = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(this.Context, Resource.Font.small_st))
            {
                pagerTitleView.SetTypeface(textfont, Android.Graphics.TypefaceStyle.Normal);
                pagerTitleView.Text = item;
                // Removing before adding keeps a single handler attached if the same view object
                // passes through here again.
                pagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
                pagerTitleView.Click += ColorTransitionPagerTitleView_Click;
                // Stores the title's index on the view for the click handler; for example, tapping
                // the second title yields 1.
                pagerTitleView.CreateViewTag(index);
                return pagerTitleView;
            }
        }

        private void ColorTransitionPagerTitleView_Click(object sender, EventArgs e)
        {
            // Reads back the index stored by CreateViewTag and scrolls the pager to that page with
            // animation.
            var tag = sender.GetViewTag<int>();
            viewPager?.SetCurrentItem(tag.Item, true);
        }

        /// <summary>
        /// ModeExactly keeps the underline at a fixed 20 dp width rather than following the title
        /// width; it is drawn in #FFD164 with 5 dp rounded ends.
        /// </summary>
        private IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Android.Content.Context context)
        {
            // 没有设置自定义会默认圆圈
            LinePagerIndicator indicator = new LinePagerIndicator(context)
            {
                Mode = LinePagerIndicator.ModeExactly,
                LineWidth = (float)QMUIDisplayHelper.Dp2px(context, 20),
            };

            indicator.SetColors(new Java.Lang.Integer((int)Android.Graphics.Color.ParseColor("#FFD164")));
            indicator.RoundRadius = (float)QMUIDisplayHelper.Dp2px(context, 5);

            return indicator;
        }

        /// <summary>
        /// Bound to ClickMyTipsBack; leaves the screen by popping the fragment back stack.
        /// </summary>
        private void BackClick()
        {
            PopBackStack();

        }


        /// <summary>
        /// IsBindUserPhoneModel reports through its callback whether a phone is bound. If one is,
        /// the tips editor opens with an empty TipsId; if not, the phone-binding screen opens
        /// instead.
        /// </summary>
        private void CreateTips()
        {
            IsBindUserPhone.IsBindUserPhoneModel(this, (T) =>
            {
                if (T)
                {
                    Making_Tips_Index_Add fragment = new Making_Tips_Index_Add()
                    {
                        Arguments = new Bundle()
                    };


                    fragment.CreateRequestParam(new MvxViewModelRequest<Making_Tips_Index_Add.Model>()
                    {
                        ParameterValues = new Dictionary<string, string>()
                            {
                                { "TipsId","" }
                            }
                    });
                    StartFragment(fragment);
                }
                else
                {
                    StartFragment(new BindingPhone()); //绑定手机
                }
            });


        }

        public override void OnStart()
        {
            base.OnStart();
        }



        private void GetLondingData()
        {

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
