/*
 * Shows a list of detail sections for a scenic spot, with a scrollable tab bar above the list;
 * each section is rendered in its own web view row. The fragment reads the sections from a
 * serialized list in its Arguments, stored under the class's simple name, and uses the same list
 * for both the tabs and the rows, so tab N matches row N. Selecting or reselecting a tab scrolls
 * that row to the top, and scrolling the list moves the tab indicator to the first visible row.
 * The rows are assigned in OnViewCreated, after OnCreateView has built the adapter.
 */
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.Tabs;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Commands;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using Tourism.STD.Models.Phone.Scenice;
using tourism_android.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// 景区页面详情
    /// </summary>
    public class Scenice_Page_Details_NearList : FragmentBase<Scenice_Page_Details_NearList.Model>, global::Android.Views.View.IOnScrollChangeListener, TabLayout.IOnTabSelectedListener
    {
        /// <summary>
        /// 选项目
        /// </summary>
        private TabLayout? tabview;

        /// <summary>
        /// 列表
        /// </summary>
        private RecyclerView recycler;

        /// <summary>
        /// 详情对象
        /// </summary>
        private List<SceniceDetailsTypeInfo> DetailsModel;
        /// <summary>
        /// 滚动项
        /// </summary>
        private LinearLayoutManager? mManager;

        /// <summary>
        /// 释放
        /// </summary>
        public override void Free()
        {
            // The tab bar, the list and the layout manager are disposed, and their fields are
            // cleared.
            this.tabview?.DisposeEx();
            tabview = null;

            this.recycler?.DisposeEx();
            recycler = null;

            this.mManager?.DisposeEx();
            mManager = null;
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            //加载布局
            var view = this.BindingInflate(Resource.Layout.Scenice_Page_Details_NearList_Page, null);

            //绑定对象
            this.mManager = new LinearLayoutManager(this.Context)
            {
                Orientation = LinearLayoutManager.Vertical
            };

            //获取传递参数
            var argsData = Arguments.GetSerializable(Class.SimpleName);
            // initTab below enumerates DetailsModel, so the fragment expects this argument to be
            // present.
            if (!argsData.IsNull())
            {
                // The argument is a SerializableModel wrapper, and its Model is the list used for
                // both the tabs and the rows.
                DetailsModel = (argsData as tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<List<SceniceDetailsTypeInfo>>).Model;
            }

            this.tabview = view.FindViewById<TabLayout>(Resource.Id.Scenice_Details_Tab_Tabview);
            // Scrollable mode lets the tabs run past the screen width, and the indicator spans
            // only the tab's content rather than its full width.
            this.tabview.TabMode = TabLayout.ModeScrollable;
            this.tabview.SetSelectedTabIndicatorColor(Android.Graphics.Color.ParseColor("#FFD164"));
            this.tabview.TabIndicatorFullWidth = false;
            // Registering this fragment as the listener links tab selection to list scrolling.
            this.tabview.AddOnTabSelectedListener(this);
            // Tabs are added in list order, so each tab's position equals its row's position.
            this.initTab();

            this.recycler = view.FindViewById<RecyclerView>(Resource.Id.Scenice_Page_Details_Recycler_Layout);
            // HasFixedSize tells RecyclerView that its own size does not depend on the adapter's
            // contents.
            this.recycler.HasFixedSize = true;
            this.recycler.SetLayoutManager(this.mManager);
            // Each row uses the Scenice_Details_Page layout, and ItemsSource stays unset until
            // OnViewCreated.
            this.recycler.SetAdapter(new MvxRecyclerAdapter<SceniceDetailsTypeInfo>(this.BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Scenice_Details_Page
            });
            //webview浏览器
            this.recycler.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SceniceDetailsTypeInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;
            // Every scroll of the list calls OnScrollChange, which moves the tab indicator.
            this.recycler.SetOnScrollChangeListener(this);

            //绑定命令
            this.ViewModel.BackClick = new MvxCommand(this.BackClick);
            return view;
        }

        /// <summary>
        /// 返回
        /// </summary>
        private void BackClick()
        {
            this.PopBackStack();
        }

        /// <summary>
        /// 初始化tab
        /// </summary>
        private void initTab()
        {
            var index = 0;
            foreach (var item in DetailsModel)
            {
                // The tag is the item's index, and the handlers use tab.Position, which equals it.
                this.tabview.AddTab(tabview.NewTab().SetText(item.Name).SetTag(index));
                index++;
            }
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<SceniceDetailsTypeInfo> obj)
        {
            //识别每个词条
            using (var webview = obj.Holder.ItemView.FindViewById<Com.Qmuiteam.Qmui.Widget.Webview.QMUIWebView>(Resource.Id.Scenice_Page_Details_Nearlist_Item_ScrollView_Layout))
            {
                // Each bound row renders its item's Describe text in the web view, so a recycled
                // row reloads the text of its new item.
                webview.LoadingWebViewText(obj.DataContext.Describe);
            }
        }

        /// <summary>
        /// 界面创建成功
        /// </summary>
        /// <param name="rootView"></param>
        protected override void OnViewCreated(Android.Views.View rootView)
        {
            base.OnViewCreated(rootView);

            // The items are assigned only here, once the recycler and its adapter exist, and the
            // whole list is then redrawn.
            this.recycler.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SceniceDetailsTypeInfo>>().ItemsSource = DetailsModel;
            this.recycler.GetAdapter().NotifyDataSetChanged();
        }
        /// <summary>
        /// 监听滚动
        /// </summary>
        public void OnScrollChange(Android.Views.View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY)
        {
            // The indicator follows the first visible row; for example, when row 2 reaches the
            // top, tab 2 is shown. SetScrollPosition moves the indicator without selecting the
            // tab, so OnTabSelected does not fire and the list is not scrolled back.
            this.tabview.SetScrollPosition(mManager.FindFirstVisibleItemPosition(), 0f, true);
        }

        #region
        public void OnTabReselected(TabLayout.Tab tab)
        {
            // Reselecting the current tab does not call OnTabSelected, so this repeats the scroll
            // and takes a list scrolled inside one section back to that section's top.
            mManager.ScrollToPositionWithOffset(tab.Position, 0);
        }

        /// <summary>
        /// 选项卡选择
        /// </summary>
        /// <param name="tab"></param>
        public void OnTabSelected(TabLayout.Tab tab)
        {
            // The tapped section's row is placed at the top with no offset.
            mManager.ScrollToPositionWithOffset(tab.Position, 0);

        }

        public void OnTabUnselected(TabLayout.Tab tab)
        {
        }
        #endregion
        /// <summary>
        /// The model holds the back command and the name read from the bundle's "name" entry.
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// 景区的名称
            /// </summary>
            public string SceniceName { get; set; }
            private MvvmCross.Commands.MvxCommand _BackClick;

            /// <summary>
            /// 返回
            /// </summary>
            public MvvmCross.Commands.MvxCommand BackClick
            {
                get => _BackClick;
                set => SetProperty(ref _BackClick, value, nameof(BackClick));
            }

            /// <summary>
            /// 加载数据
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                SceniceName = parameters.Data["name"];
            }
        }
    }
}
