/*
 * Shows a paged, pull-to-refresh list of explore entries and opens a map page for the entry the
 * user taps. OnCreateView builds the view model with a page descriptor of size 10, wires the
 * RecyclerView adapter and the refresh layout, then triggers the first load. LoadingData moves the
 * shared page index and requests a page. Its callback either replaces the adapter's items or
 * appends to them, then ends the matching refresh or load-more animation. Free releases both
 * views, and the null-conditional calls in the callbacks skip UI work once they are gone.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.Extensions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using NetCore;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Index;
using HttpApi = MultiplePlatform.Tool.HttpApi;

namespace tourism_android.View
{
    public class NewExplore_Page : FragmentBase<NewExplore_Page.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        private RecyclerView recyclerView;

        private SmartRefreshLayout smartRefreshLayout;

        /// <summary>
        /// Releases the list and refresh views and clears the fields so that later asynchronous
        /// callbacks see null and do nothing.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }
        
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            Android.Views.View root = this.BindingInflate(Resource.Layout.NewExplore_Page, null);

            // The page index starts at 0 and is moved only by LoadingData; PageSize 10 is sent
            // with every request.
            ViewModel = new Model()
            {
                Page = new PageInfo()
                {
                    Index = 0,
                    Count = 0,
                    PageSize = 10,
                },
                BackClick = new MvxCommand(BackClick),
            };

            recyclerView = root.FindViewById<RecyclerView>(Resource.Id.RecyclerView);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            recyclerView.HasFixedSize = true;
            recyclerView.NestedScrollingEnabled = false;
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context) { Orientation = LinearLayoutManager.Vertical });
            recyclerView.SetAdapter(new MvxRecyclerAdapter<IndexExploreInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Index_Home_Explore_Item
            });
            // The bound event fires for every holder the adapter binds, including recycled ones,
            // so per-item setup lives in RecyclerView_OnAdapterBind.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<IndexExploreInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;

            smartRefreshLayout = root.FindViewById<SmartRefreshLayout>(Resource.Id.SmartRefreshLayout);
            // The fragment is both listeners, so pull-down calls OnRefresh and pull-up calls
            // OnLoadMore.
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            
            LoadingData(true);

            return root;
        }

        /// <summary>
        /// 点击列表选项的
        /// </summary>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<IndexExploreInfo> obj)
        {
            var view = obj.Holder.ItemView;
            // Holders are reused, so removing the handler before adding it keeps exactly one click
            // handler per item view.
            view.Click -= GoToScenice;
            view.Click += GoToScenice;
            // Stores the bound item on the view so that GoToScenice can recover it from the click
            // sender.
            view.CreateViewTag(obj.DataContext);
            
            var imageIcon = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.imgView_photo);
            var imgviewIsobtain =  obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.imgviewIsobtain);
            using var imgTitle =  obj.Holder.ItemView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.imgTitle);
            // IsObtain selects both the status label and the status icon, so the two always agree.
            if (obj.DataContext.IsObtain)
            {
                imgTitle.Text = "已获得";
                imgviewIsobtain.SetImageResource(Resource.Drawable.icon_dh_yhj);
            }
            else
            {
                imgTitle.Text = "未获得";
                imgviewIsobtain.SetImageResource(Resource.Drawable.icon_dh_wry);
            }
            imageIcon.LoadImage(obj.DataContext.Image);
        }

        private void GoToScenice(object sender, EventArgs e)
        {
            // Reads back the item stored on the view during binding; its SceniceId becomes the
            // "sceniceId" parameter of the map page request.
            var viewTag = sender.GetViewTag<IndexExploreInfo>();
            var exploreMap = new Explore_Map()
            {
                Arguments = new Bundle()
            };
            exploreMap.CreateRequestParam<Explore_Map>(new MvxViewModelRequest<Explore_Map.Model>()
            {
                ParameterValues = new Dictionary<string, string>()
                {
                    { "sceniceId", viewTag.Item.SceniceId },
                }
            });
            StartFragment(exploreMap);
        }
        
        private void LoadingData(bool reload)
        {            
            // A reload goes back to page 0, while a load-more advances it: after the first load
            // Index is 0, and the next load-more requests Index 1.
            if (reload)
            {
                ViewModel.Page.Index = 0;
            }
            else
            {
                ViewModel.Page.Index++;
            }
            
            this.CallTokenServiceForFunction<NewExplore_Page>(async token =>
            {
                var api = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiIndex>(token);
                var data = await api.IndexExploreAsync(ViewModel.Page);

                // The request completes off the UI thread, so adapter changes are posted to the
                // list view's queue; if the view was freed the post is skipped.
                recyclerView?.Post(new Action(() =>
                {
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        recyclerView?.GetAdapter<MvxRecyclerAdapter<IndexExploreInfo>>(adapter =>
                        {
                            // A reload swaps in the returned list as the new item source and
                            // reports all of its rows as inserted starting at 0.
                            adapter.ItemsSource = data.ListData;
                            adapter.NotifyItemRangeInserted(0, data.ListData.Count);
                        });
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        var list = recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<IndexExploreInfo>>().ItemsSource as List<IndexExploreInfo>;
                        // Appending only works when the current source is a List; otherwise
                        // nothing is added, although the load-more animation has already finished.
                        if (list.IsNull())
                        {
                            return;
                        }

                        // The old count is the insert position: with 10 rows shown and 10
                        // returned, rows 10 to 19 are reported as inserted.
                        var startNotifyItemRangeInsertedCount = list.Count;
                        list.AddRange(data.ListData);
                        recyclerView?.GetAdapter().NotifyItemRangeInserted(startNotifyItemRangeInsertedCount, data.ListData.Count);
                    }
                }));
            }, error =>
            {
                // On failure the pending refresh or load-more animation is still finished so that
                // the spinner stops, and then the error message is shown.
                View?.Post(new Action(() =>
                {
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                    }
                }));
                error.ShowMsgForException(this);
            });
        }
        
        private void BackClick()
        {
            PopBackStack();
        }
        
        public void OnRefresh(IRefreshLayout p0)
        {
            LoadingData(true);
        }

        public void OnLoadMore(IRefreshLayout p0)
        {
            LoadingData(false);
        }
        
        /// <summary>
        /// View model bound by the layout: BackClick pops the fragment, and Page carries the index
        /// and size sent to the explore API.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _BackClick;
            public MvxCommand BackClick
            {
                get => _BackClick;
                set => SetProperty(ref _BackClick, value);
            }
            
            private PageInfo _page;
            public PageInfo Page 
            {
                get => _page;
                set => SetProperty(ref _page, value);
            }
        }
    }
}
