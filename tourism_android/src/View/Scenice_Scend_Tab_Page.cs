/*
 * Shows a scenic-spot category as swipeable pages with a title bar above them: one Scenice_Page
 * per entry of a category list that arrives as JSON in the bundle. Each page receives its own
 * category id and this page's typeId. The pager, the title adapter and the click tags all use the
 * same CategoryList order, so title i, tag i and page i refer to the same category. Tapping a
 * title moves the pager to that page, and ViewPagerHelper keeps the title bar in step with swipes.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.Core.Content.Resources;
using AndroidX.ViewPager.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.Scenice;
using Android.Graphics;
using Java.Interop;

namespace tourism_android.View
{
    /// <summary>
    /// 景区全套类别
    /// </summary>
    public class Scenice_Scend_Tab_Page : FragmentBase<Scenice_Scend_Tab_Page.Model>
    {
        /// <summary>
        /// 错开指示器控件
        /// </summary>
        private MagicIndicator magicIndicator;

        /// <summary>
        /// 分页导航
        /// </summary>
        private ViewPager viewPager;

        /// <summary>
        /// 释放对象
        /// </summary>
        public override void Free()
        {
            // Both views are disposed, and their fields are cleared.
            magicIndicator?.DisposeEx();
            magicIndicator = null;

            viewPager?.DisposeEx();
            viewPager = null;
        }

        /// <summary>
        /// 渲染
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.Scenice_Scend_Tab_Page, null);

            this.magicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.Scenice_Scend_Tabs_Indicator_Layout);
            // SetLoadingData below sets the pager's adapter, so viewPager must be assigned before
            // that call.
            this.viewPager = view.FindViewById<ViewPager>(Resource.Id.Scenice_Scend_Tabs_View_Page_Layout);

            //加载数据
            this.SetLoadingData(ViewModel.CategoryList);

            
            // The navigator builds its titles from the same CategoryList as the pages.
            var commonNavigator = new CommonNavigator(this.Context);
            //创建导航头部
            var magicIndicatorAdapter = new MagicIndicatorAdapter<SceniceTypeInfo>
            {
                Data = this.ViewModel.CategoryList
            };
            // The adapter asks these handlers for each title view and for the single indicator.
            magicIndicatorAdapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
            magicIndicatorAdapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;
            //滑动的时候
            commonNavigator.ScrollPivotX = 0.15f;
            // ScrollPivotX of 0.15 sets where the selected title is kept when the title bar
            // scrolls.
            commonNavigator.Adapter = magicIndicatorAdapter;
            this.magicIndicator.Navigator = commonNavigator;
            // Bind connects the pager to the indicator so that swipes move the selected title.
            ViewPagerHelper.Bind(magicIndicator, viewPager);

            return view;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="item"></param>
        private void SetLoadingData(List<SceniceTypeInfo> item)
        {
            // 初始化
            var fragments = new List<MvxViewPagerFragmentInfo>();

            // Each category gives one page, titled with its TypeName and passing its TypeId as
            // scendeTypeId; for example, 3 categories give 3 pages.
            for (var i = 0; i < item.Count; i++)
            {
                //加载
                fragments.Add(new MvxViewPagerFragmentInfo(
                    item[i].TypeName, item[i].TypeId, typeof(Scenice_Page), new MvvmCross.ViewModels.MvxViewModelRequest<Scenice_Page.Model>()
                    {
                        ParameterValues = new Dictionary<string, string>()
                        {
                            ["scendeTypeId"] = item[i].TypeId,
                            ["typeId"] = ViewModel.TypeId,
                        }
                    })
                );
            }
            // Without a Context, no adapter is set and the built page list is dropped, which
            // leaves the pager empty.
            if (this.Context.IsNull())
            {
                return;
            }
            //绑定适配器
            this.viewPager.Adapter = new MvxFragmentPagerAdapter(this.Context, this.ChildFragmentManager, fragments);
            // The change is announced so the pager builds its pages from the new adapter.
            this.viewPager.Adapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// 创建Tabs头部
        /// </summary>
        private IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Context context, int index, SceniceTypeInfo item)
        {
            // Titles are drawn in #999999 when not selected and #222222 when selected, at text
            // size 14, with a minimum scale of 0.9.
            var colorTransitionPagerTitleView = new tourism_android.Tool.ScaleTransitionPagerTitleView(context);
            // 最小字体大小 默认是0.75
            colorTransitionPagerTitleView.MinScale = 0.9f;
            // 未被选中是的颜色
            colorTransitionPagerTitleView.NormalColor = Android.Graphics.Color.ParseColor("#999999");
            // 被选中的时候的颜色
            colorTransitionPagerTitleView.SelectedColor = Android.Graphics.Color.ParseColor("#222222");
            // 字体大小
            colorTransitionPagerTitleView.TextSize = 14;
            // A bold default face is set first, and the bundled Bold_Font below then replaces it
            // with Normal style.
            colorTransitionPagerTitleView.SetTypeface(null, TypefaceStyle.Bold);
            using (var font = ResourcesCompat.GetFont(this.Context, Resource.Mipmap.Bold_Font))
            {
                //设置字体
                colorTransitionPagerTitleView.SetTypeface(font, TypefaceStyle.Normal);
                //设置名称
                colorTransitionPagerTitleView.Text = item.TypeName;
                //最小化处理
                colorTransitionPagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
                // Removing the handler before adding it keeps one click handler even if the same
                // view is set up twice.
                colorTransitionPagerTitleView.Click += ColorTransitionPagerTitleView_Click;
                //创建事件
                colorTransitionPagerTitleView.CreateViewTag(index);
                // The index tag lets the click handler find the matching page.
                return colorTransitionPagerTitleView;
            }
            
        }

        /// <summary>
        /// 点击
        /// </summary>
        private void ColorTransitionPagerTitleView_Click(object sender, EventArgs e)
        {
            // The tag holds the title's index; for example, tapping title 2 smoothly scrolls to
            // page 2.
            var tag = sender.GetViewTag<int>();
            this.viewPager?.SetCurrentItem(tag.Item, true);
        }

        /// <summary>
        /// 描述
        /// </summary>
        private IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Context context)
        {
            var linePagerIndicator = new LinePagerIndicator(context);
            // ModeExactly with a line height of zero draws no visible line, so the selection shows
            // only through the title colours and scale.
            linePagerIndicator.Mode = LinePagerIndicator.ModeExactly;
            linePagerIndicator.LineHeight = 0.0f;
            return linePagerIndicator;
        }

        /// <summary>
        /// 分类
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// 分类
            /// </summary>
            public List<SceniceTypeInfo> CategoryList { get; set; }

            /// <summary>
            /// id
            /// </summary>
            public string TypeId { get; set; }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // A missing or empty "CategoryList" gives an empty list, which means no pages and
                // no titles; otherwise the value is parsed as JSON with Newtonsoft.
                CategoryList = !parameters.Data["CategoryList"].IsNullOrEmpty() ? Newtonsoft.Json.JsonConvert.DeserializeObject<List<SceniceTypeInfo>>(parameters.Data["CategoryList"]) : new List<SceniceTypeInfo>();

                // typeId defaults to "" when the bundle has no such key.
                TypeId = parameters.Data.ContainsKey("typeId") ? parameters.Data["typeId"] : "";
            }
        }
    }
}
