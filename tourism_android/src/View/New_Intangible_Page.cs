/*
 * Shows a vertically scrolling, paged list of intangible heritage items fetched from a phone API,
 * with pull-to-refresh and pull-up load-more. Both gestures go through PullData, which resets or
 * advances the page index in the view model's request data and then calls the service with a
 * token. Results are applied on the UI thread: a reload replaces the adapter's item source, while
 * load-more appends to the existing list. Each bound row stores its item on the view and opens a
 * details fragment with that item's id when tapped. PullData reads ViewModel.Data.Page, so the
 * Model must have run InitFromBundle before the first load.
 */
using System;
using System.Collections.Generic;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Widget;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform.Tool;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using NetStd.Interface.Entity;
using tourism_android.Controls;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.IntangibleCulturaHeritage;
using TourismEmbedded.TourismWeb;
namespace tourism_android.View
{
    /// <summary>
    /// 非遗页面列表
    /// </summary>
    public class New_Intangible_Page : FragmentBase<New_Intangible_Page.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        #region UI
        /// <summary>
        /// 列表视图
        /// </summary>
        RecyclerView recyclerView;
        /// <summary>
        /// 下拉刷新对象
        /// </summary>
        SmartRefreshLayout smartRefreshLayout;
        /// <summary>
        /// 释放页面资源
        /// </summary>
        public override void Free()
        {
            // Both fields are set to null here, so later posted callbacks in PullData see null
            // views and skip their updates.
            recyclerView.DisposeEx();
            recyclerView = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }


        /// <summary>
        /// UI线程开始加载页面
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        protected override Android.Views.View OnCreateView(Android.Views.ViewGroup p0, Android.OS.Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.layout_new_intangible, null);
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.RecyclerView);
            // Tells RecyclerView that item changes never resize the list itself, so it can skip a
            // full relayout when items are inserted.
            recyclerView.HasFixedSize = true;
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical
            });
            recyclerView.SetAdapter(new MvxRecyclerAdapter<IntangIbleInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.new_template_intangible
            });
            // Runs on every view-holder bind, including recycled holders, so each row's click
            // handler and tag always match the item it currently shows.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<IntangIbleInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;
            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.SmartRefreshLayout);
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            // The first load starts as soon as the view is built, and reload resets the page index
            // to 0.
            PullData(true);
            return view;
        }
        /// <summary>
        /// 适配器全部完成
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<IntangIbleInfo> e)
        {
            // Holders are recycled and bound many times, so the handler is removed before it is
            // added; otherwise one tap would open several details pages.
            e.Holder.ItemView.Click -= DetailsClick;
            e.Holder.ItemView.Click += DetailsClick;
            // Keeps the bound item on the row view so DetailsClick can read it back from sender.
            e.Holder.ItemView.CreateViewTag(e.DataContext);
            var imageView = e.Holder.ItemView.FindViewById<OvalImageView>(Resource.Id.IntangibleImage);
            // Rows with no image info, an empty remote path or no image view still get click
            // handling but skip image sizing and loading.
            if (e.DataContext.ImageUrl.IsNull())
                return;
            if (e.DataContext.ImageUrl.RemoteFilePath.IsNullOrEmpty())
                return;
            if (imageView.IsNull())
                return;
            recyclerView.SetImageViewSize(imageView, e.DataContext.ImageUrl, 1, 0);
            imageView.LoadImage(e.DataContext.ImageUrl.RemoteFilePath);
        }
        /// <summary>
        /// 详情点击进行传值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DetailsClick(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<IntangIbleInfo>();
            New_Intangible_Details new_Intangible_Details = new New_Intangible_Details();
            new_Intangible_Details.Arguments = new Android.OS.Bundle();
            // The details page gets the tapped item's IntangibleId under the key "intangibleId" as
            // a request parameter.
            new_Intangible_Details.CreateRequestParam(new MvxViewModelRequest<New_Intangible_Details.Model>()
            {
                ParameterValues = new System.Collections.Generic.Dictionary<string, string>() {
                    { "intangibleId", viewTag.Item.IntangibleId }
                }
            });
            StartFragment(new_Intangible_Details);
        }

        #endregion
        /// <summary>
        /// 拉取数据
        /// </summary>
        /// <param name="reload"></param>
        void PullData(bool reload)
        {
            // Example: a refresh requests index 0, and each later load-more increments it, so
            // three load-mores request pages 1, 2 and 3, each with the page size of 10 set in
            // Model.
            if (reload)
                ViewModel.Data.Page.Index = 0;
            else
                ViewModel.Data.Page.Index++;
            MultiplePlatform.Tool.ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {
                var client = MultiplePlatform.Tool.HttpApi.CreateClient<ClientForPhoneApiIntangibleCulturaHeritage>(token);
                var result = await client.GetIntangibleCulturaHeritageListAsync(ViewModel.Data);
                // The awaited result can arrive off the UI thread, so Post queues the adapter
                // changes on the view's UI thread.
                recyclerView?.Post(() =>
                {
                    if (recyclerView.IsNull())
                        return;
                    if (reload)
                    {
                        // DataCount is only set here, to the size of the first page; load-more
                        // never updates it.
                        ViewModel.DataCount = result.ListData.Count;
                        smartRefreshLayout?.FinishRefresh(true);
                        recyclerView?.GetAdapter<MvxRecyclerAdapter<IntangIbleInfo>>(adapter =>
                        {
                            adapter.ItemsSource = result.ListData;
                            adapter.NotifyItemRangeInserted(0, result.ListData.Count);
                        });
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // Load-more changes the adapter's list in place. This only works when
                        // ItemsSource is a List<IntangIbleInfo>; otherwise the cast gives null and
                        // the fetched page is dropped.
                        var it = recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<IntangIbleInfo>>().ItemsSource as List<IntangIbleInfo>;
                        if (it.IsNull())
                            return;
                        // The old count is taken before AddRange so the notification starts at the
                        // first new item. Example: 10 shown plus 10 fetched notifies 10 insertions
                        // starting at position 10.
                        var oldCount = it.Count;
                        it.AddRange(result.ListData);
                        recyclerView?.GetAdapter().NotifyItemRangeInserted(oldCount, result.ListData.Count);
                    }
                });
            }, (error) =>
            {
                // On failure the matching indicator, refresh or load-more, is finished with false
                // so the spinner stops.
                smartRefreshLayout?.Post(() =>
                {
                    if (reload)
                        smartRefreshLayout?.FinishRefresh(false);
                    else
                        smartRefreshLayout?.FinishLoadMore(false);
                });
                error.ShowMsgForException(this, true);
            });
        }
        public override void OnViewCreated(Android.Views.View view, Android.OS.Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
        }
        /// <summary>
        /// 下拉刷新
        /// </summary>
        /// <param name="p0"></param>
        public void OnRefresh(IRefreshLayout p0)
        {
            PullData(true);
        }
        /// <summary>
        /// 上拉加载更多
        /// </summary>
        /// <param name="p0"></param>
        public void OnLoadMore(IRefreshLayout p0)
        {
            PullData(false);
        }
        /// <summary>
        /// Fragment每次和数据交互都要定义Model类
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// ViewModel加载数据
            /// 只要给ViewModel一个路径，就会执行到这里
            /// </summary>
            /// <param name="parameters">ViewModel 参数，可以从这里拿到</param>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // Takes the type filter from the "typeId" bundle entry, using an empty string when
                // it is missing, and starts paging at index 0 with 10 items per page.
                Data = new IntputIntangibleModel()
                {
                    IntangibleTypeId = parameters.Data.ContainsKey("typeId")?parameters.Data["typeId"]:"",
                    Page = new PageInfo() { PageSize = 10, Index = 0, Count = 0 },
                };
            }
            IntputIntangibleModel _Data;
            /// <summary>
            /// 请求的参数
            /// </summary>
            public IntputIntangibleModel Data
            {
                get { return _Data; }
                set
                {
                    // SetProperty raises a change notification so bound views pick up the new
                    // request model.
                    SetProperty(ref _Data, value);
                }
            }
            int _DataCount;
            /// <summary>
            /// 数据集成功取回，并且 recyclerview已经显示的数量
            /// </summary>
            public int DataCount
            {
                get { return _DataCount; }
                set { SetProperty(ref _DataCount, value); }
            }
        }
    }
}
