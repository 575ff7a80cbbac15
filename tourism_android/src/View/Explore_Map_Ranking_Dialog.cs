/*
 * Shows a paged ranking of scenic exploration for one scenic area, and shows or hides the current
 * user's own rank. The view model takes the scenic id from the navigation bundle and builds the
 * request model from it. OnCreateView wires the RecyclerView to an MvvmCross adapter, registers
 * this dialog as the SmartRefreshLayout's refresh and load-more listener, and starts the first
 * load. LoadingData keeps state between calls in InputData.PageInfo.Index: a refresh resets it and
 * replaces the list, while a load more advances it and appends. Results are applied on the UI
 * thread through View.Post, and per-row images and medals are set in the view-holder bound
 * handler.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.OS;
using Android.Views;

using AndroidX.RecyclerView.Widget;

using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;

using MultiplePlatform.Tool;

using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.ViewModels;
using NetCore;
using NetStd.Interface.Entity;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded.TourismWeb;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;

using AndroidX.Fragment.App;

namespace tourism_android.View
{
    public class Explore_Map_Ranking_Dialog : DialogFragmentBase<Explore_Map_Ranking_Dialog.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        /// <summary>
        /// Bound state for the ranking layout: the response data, the request model and the flag
        /// that switches the user's own rank header.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _Close;
            private RankForSceniceExploreInfo _Data;
            private InputScenicExploreForRankModel _InputData;
            private bool _IsShowUserRank;


            public MvxCommand Close
            {
                get { return _Close; }
                set { SetProperty(ref _Close, value); }
            }

            public string Title
            {
                get
                {
                    return "排行榜";
                }
            }

            public RankForSceniceExploreInfo Data
            {
                get { return _Data; }
                set { SetProperty(ref _Data, value); }
            }

            /// <summary>
            /// 是否显示用户
            /// </summary>
            public bool IsShowUserRank
            {
                get { return _IsShowUserRank; }
                set { SetProperty(ref _IsShowUserRank, value); }
            }

            /// <summary>
            /// 是否不显示用户排名
            /// </summary>
            public bool IsNotShowUserRank
            {
                // Computed inverse of IsShowUserRank with no backing field, so its change has to
                // be raised by hand through RefreshOfOnlyRead.
                get { return !IsShowUserRank; }
            }

            /// <summary>
            /// Raises the change for IsNotShowUserRank by name; LoadingData calls it after every
            /// assignment of IsShowUserRank.
            /// </summary>
            public void RefreshOfOnlyRead()
            {
                RaisePropertyChanged("IsNotShowUserRank");
            }

            public string ScenicId { get; set; }
            /// <summary>
            /// Runs with the bundle passed at navigation and reads the sceniceId entry; InputData
            /// is built here so LoadingData has a request to send.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                ScenicId = parameters.Data["sceniceId"];

                InputData = new InputScenicExploreForRankModel
                {
                    PageInfo = new PageInfo(0, 10),
                    ScenicId = this.ScenicId
                };
            }

            /// <summary>
            /// 请求的数据
            /// </summary>
            public InputScenicExploreForRankModel InputData
            {
                get { return _InputData; }
                set { SetProperty(ref _InputData, value); }
            }
        }



        /// <summary>
        /// 排名列表
        /// </summary>
        RecyclerView rankingRecyclerView;
        Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout smartRefreshLayout;
        Android.Widget.ImageView UserImage;
        Android.Widget.ImageView IsBigV;



        /// <summary>
        /// Disposes and clears the view references captured in OnCreateView.
        /// </summary>
        public override void Free()
        {
            this.rankingRecyclerView.DisposeEx();
            this.rankingRecyclerView = null;

            this.smartRefreshLayout.DisposeEx();
            this.smartRefreshLayout = null;

            UserImage.DisposeEx();
            UserImage = null;

            IsBigV.DisposeEx();
            IsBigV = null;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, Resource.Style.NoNavigationDialogTheme);
        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            //此方法在创建fragment的视图时被调用
            //可用make一个自定义布局而不是返回null
            Android.Views.View view = this.BindingInflate(Resource.Layout.item_explore_map_ranking, null);

            // Header views for the current user's picture and badge; LoadingData sets them in code
            // from the response, not through binding.
            UserImage = view.FindViewById<Android.Widget.ImageView>(Resource.Id.UserImage);
            IsBigV = view.FindViewById<Android.Widget.ImageView>(Resource.Id.IsBigV);

            // The existing view model is kept here; only its Close command is assigned.
            ViewModel.Close = new MvxCommand(Close);

            #region 排名
            rankingRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.rankingRecyclerView);
            LinearLayoutManager linearLayoutManager = new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
            };
            linearLayoutManager.SmoothScrollbarEnabled = true;
            linearLayoutManager.AutoMeasureEnabled = true;
            // HasFixedSize tells the RecyclerView that item changes do not alter its own size.
            rankingRecyclerView.HasFixedSize = true;
            rankingRecyclerView.NestedScrollingEnabled = false;
            rankingRecyclerView.SetLayoutManager(linearLayoutManager);
            // Rows are inflated from the item template and bound to RankExploreInfo items, using
            // this dialog's binding context converted for Android.
            rankingRecyclerView.SetAdapter(new MvxRecyclerAdapter<RankExploreInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.item_explore_map_ranking_item,
            });
            // Hooking MvxViewHolderBound lets each bound row get its width and images set in code.
            rankingRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<RankExploreInfo>>().MvxViewHolderBound += RankingRecyclerView_OnAdapterBind;

            //内置下拉刷新
            smartRefreshLayout = view.FindViewById<Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout>(Resource.Id.smartRefreshLayout);
            // This dialog handles pull-to-refresh and load-more itself, through OnRefresh and
            // OnLoadMore.
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            #endregion

            // The first load is a reload, so the page index starts at 0 and the list is replaced.
            LoadingData(true);

            return view;
        }

        /// <summary>
        /// 排名列表绑定
        /// </summary>
        /// <param name="obj"></param>
        private void RankingRecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<RankExploreInfo> obj)
        {
            using (var param = obj.Holder.ItemView.LayoutParameters)
            {
                // Each row's width is forced to the list's current width before its images are
                // set.
                param.Width = rankingRecyclerView.Width;
                obj.Holder.ItemView.LayoutParameters = param;

                Android.Widget.ImageView userImage = obj.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.UserImage);
                // Row images are loaded from the row's data here rather than through the item
                // template.
                userImage.LoadImage(obj.DataContext.UserImage);

                Android.Widget.ImageView isBigV = obj.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.IsBigV);
                isBigV.SetImageIsBigV(obj.DataContext.IsBigV);

                Android.Widget.ImageView rankImage = obj.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.RankImage);
                // Only ranks 1 to 3 set a medal image; other rows clear the image.
                if (obj.DataContext.RankingNum == 1)
                {
                    rankImage.SetImageResource(Resource.Drawable.goldmedal);
                }
                else if (obj.DataContext.RankingNum == 2)
                {
                    rankImage.SetImageResource(Resource.Drawable.silvermedal);
                }
                else if (obj.DataContext.RankingNum == 3)
                {
                    rankImage.SetImageResource(Resource.Drawable.bronzemedal);
                }
                else
                {
                    // Clearing matters because rows are recycled: a row that showed rank 1 and is
                    // rebound to rank 4 would otherwise keep the gold medal.
                    rankImage.SetImageDrawable(null);
                }
            }
        }

        private void Close()
        {
            this.Dismiss();
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="reload"></param>
        private void LoadingData(bool reload)
        {
            // For example, after the first load Index is 0, a load more sends 1, and if that
            // request fails Index goes back to 0.
            if (reload)
            {
                ViewModel.InputData.PageInfo.Index = 0;
            }
            else
            {
                // The index is advanced before the request and is rolled back if the call fails.
                ViewModel.InputData.PageInfo.Index++;
            }
            // The request runs with a token supplied by CallTokenServiceForFunction; the first
            // callback handles the result and the second handles errors.
            this.CallTokenServiceForFunction(async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                var result = await client.GetUserRankAsync(ViewModel.InputData);
                // UI updates are posted to the view's queue; if the view is already gone, View is
                // null and the result is dropped.
                View?.Post(() =>
                {
                    if (reload)
                    {
                        //重新下拉保留数据
                        ViewModel.Data = result.Data;
                        // The user's rank header is shown unless UserRank equals the fixed no-rank
                        // text.
                        if (result.Data.UserRank != "暂无名次")
                        {
                            ViewModel.IsShowUserRank = true;
                            // Needed after each assignment so that the binding to the inverse flag
                            // also updates.
                            ViewModel.RefreshOfOnlyRead();
                        }
                        else
                        {
                            ViewModel.IsShowUserRank = false;
                            ViewModel.RefreshOfOnlyRead();
                        }
                        smartRefreshLayout?.FinishRefresh(true);
                        // The header images for the current user are set from the response,
                        // outside the binding.
                        UserImage.LoadImage(result.Data.UserImage);
                        IsBigV.SetImageIsBigV(result.Data.IsBigV);
                        // The new page becomes the adapter's whole item source, and the full list
                        // is redrawn.
                        rankingRecyclerView?.GetAdapter<MvxRecyclerAdapter<RankExploreInfo>>(adapter =>
                        {
                            adapter.ItemsSource = result.Data.RankExploreList;
                            adapter.NotifyDataSetChanged();
                        });
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // Appending needs the adapter's items as a List; if they are not a List,
                        // or the list view is gone, the fetched page is dropped.
                        var old_list = rankingRecyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<RankExploreInfo>>().ItemsSource as List<RankExploreInfo>;
                        if (old_list.IsNull())
                        {
                            return;
                        }
                        // Example: with 10 rows already shown and 10 new ones, an old count of 10
                        // makes the insert notice cover positions 10 to 19.
                        var old_list_count = old_list.Count;
                        // The new items are added to the same list instance the adapter holds, and
                        // only the inserted range is announced.
                        old_list.AddRange(result.Data.RankExploreList);
                        rankingRecyclerView?.GetAdapter().NotifyItemRangeInserted(old_list_count, result.Data.RankExploreList.Count);
                    }
                });
            }, (error) =>
            {
                // Errors are shown to the user; the refresh or load-more spinner is finished as
                // failed.
                ShowMsgEx.ShowMsgForException(error, this, true);
                View?.Post(() =>
                {
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(false);
                    }
                    else
                    {
                        // Rolls back the advance made before the request, so the next load more
                        // asks for the same index again.
                        ViewModel.InputData.PageInfo.Index--;
                        smartRefreshLayout?.FinishLoadMore(false);
                    }
                });
            });
        }

        /// <summary>
        /// Pull-down callback: reloads from the first index.
        /// </summary>
        public void OnRefresh(IRefreshLayout p0)
        {
            LoadingData(true);
        }

        /// <summary>
        /// Pull-up callback: loads the next index and appends it.
        /// </summary>
        public void OnLoadMore(IRefreshLayout p0)
        {
            LoadingData(false);
        }
    }
}
