/*
 * Lists the user's tips for one status type, with pull-to-refresh and load-more paging via a
 * SmartRefreshLayout around a RecyclerView. The type comes from the "Type" parameter read in
 * InitFromBundle, and together with the page info it forms the request sent to
 * GetMyTipsForTypeAsync. PullData fetches with a token-backed client and posts the result back to
 * the list, replacing the rows on reload or appending them on load more. Tapping a row opens the
 * details page for released tips, or, for any other type, the tips editor after a phone-binding
 * check.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MultiplePlatform.Tool;
using MvvmCross.ViewModels;
using NetCore;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Tips;
using TourismEmbedded.TourismWeb;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;

namespace tourism_android.View
{
    public class MyStrategy_Index_Release : FragmentBase<MyStrategy_Index_Release.Model>, Com.Scwang.Smart.Refresh.Layout.Listener.IOnRefreshListener, Com.Scwang.Smart.Refresh.Layout.Listener.IOnLoadMoreListener
    {
        /// <summary>
        /// Its request model is reused for every fetch; OnRefresh and OnLoadMore change its paging
        /// in place.
        /// </summary>
        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            private InputMyTipsModel _UpInputMyTipsModel;

            public InputMyTipsModel UpInputMyTipsModel { get => _UpInputMyTipsModel; set => SetProperty(ref _UpInputMyTipsModel, value); }

            /// <summary>
            /// Reads the parameters given by the parent pager; nothing else in this class changes
            /// Type afterwards.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                UpInputMyTipsModel = new InputMyTipsModel()
                {
                    Type = ConvertEx.ToInt32(parameters.Data["Type"], 0),
                    Page = new PageInfo(0, 10)
                };
            }
        }


        private Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout smartRefreshLayout;
        private RecyclerView recyclerView;

        /// <summary>
        /// PullData's posted callback checks recyclerView, so a result arriving after this is
        /// dropped.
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
            Android.Views.View rootView = this.BindingInflate(Resource.Layout.QMUIFragment_MyStrategy_Index_Release, null);

            smartRefreshLayout = rootView.FindViewById<Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout>(Resource.Id.FragmentMyStrategyIndexRelease_SmartRefreshLayout);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            smartRefreshLayout.SetOnRefreshListener(this);

            recyclerView = rootView.FindViewById<RecyclerView>(Resource.Id.FragmentMyStrategyIndexRelease_RecyclerView);
            recyclerView.SetItemAnimator(new AndroidX.RecyclerView.Widget.DefaultItemAnimator());
            recyclerView.HasFixedSize = true;
            recyclerView.NestedScrollingEnabled = true;
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = true,
            });
            // ItemsSource stays unset until the first PullData result assigns it.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<MyTipsInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Item_MyStrategy_Index_ReleaseMyTips,
            });
            // Each time a holder is bound or rebound, this handler gives the row its image and
            // click target.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<MyTipsInfo>>().MvxViewHolderBound += MyStrategy_Index_Release_MvxViewHolderBound;


            //加载内容
            ViewModel.UpInputMyTipsModel.Page = new PageInfo(0, 10);
            PullData(true);
            return rootView;
        }

        /// <summary>
        /// Holders are recycled, so the tag is rewritten on every bind and points at the row's
        /// current item. The handler is removed before it is added, so a reused view keeps one
        /// subscription.
        /// </summary>
        private void MyStrategy_Index_Release_MvxViewHolderBound(MvxViewHolderBoundEventArgs<MyTipsInfo> obj)
        {
            ImageView imageView = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.ItemMyStrategyIndexReleaseMyTips_ImageView);
            imageView.LoadImage(obj.DataContext.BgImageList);

            var itemView = obj.Holder.ItemView;
            itemView.CreateViewTag(obj.DataContext);
            itemView.Click -= GoToDetails;
            itemView.Click += GoToDetails;
        }

        /// <summary>
        /// Released tips open Strategy_Details_Page with their TipsId. Every other type, Making
        /// included, needs a bound phone and then opens Making_Tips_Index_Add with the same TipsId;
        /// otherwise the phone-binding screen opens.
        /// </summary>
        private void GoToDetails(object sender, EventArgs e)
        {
            IViewTag<MyTipsInfo> tag = sender.GetViewTag<MyTipsInfo>();

            //发布去详情页面
            if (ViewModel.UpInputMyTipsModel.Type == (int)StrategyStatusType.Release)
            {
                Strategy_Details_Page fragment = new Strategy_Details_Page()
                {
                    Arguments = new Bundle()
                };


                fragment.CreateRequestParam(new MvxViewModelRequest<Strategy_Details_Page.Model>()
                {
                    ParameterValues = new Dictionary<string, string>()
                    {
                        { "TipsId",tag.Item.TipsId }
                    }
                });
                StartFragment(fragment);
            }
            else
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
                                { "TipsId",tag.Item.TipsId }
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

        }

        /// <summary>
        /// Passing true replaces the rows (first load and pull-to-refresh); passing false appends
        /// the next page.
        /// </summary>
        private void PullData(bool reload)
        {
            ShowDialog("加载中", 1);
            this.CallTokenServiceForFunction(async (token) =>
            {

                // A client is created on each call, using the token handed over by
                // CallTokenServiceForFunction.
                var client = HttpApi.CreateClient<ClientForPhoneApiTips>(token);

                var result = await client.GetMyTipsForTypeAsync(ViewModel.UpInputMyTipsModel);

                //明白问题 得到结果当时处于在后台状态
                recyclerView?.Post(() =>
                {
                    // Post runs this on the UI thread. Free may have run between posting and
                    // running, so the field is checked again.
                    if (recyclerView.IsNull())
                    {
                        return;
                    }
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        recyclerView?.GetAdapter<MvxRecyclerAdapter<MyTipsInfo>>(adapter =>
                        {
                            adapter.ItemsSource = result.ListData;
                            // The whole new list is reported as inserted from position 0.
                            adapter.NotifyItemRangeInserted(0, result.ListData.Count);
                        });
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // The items source is extended in place, so AddRange grows the same list
                        // the adapter shows.
                        var list = recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<MyTipsInfo>>().ItemsSource as List<MyTipsInfo>;
                        if (list.IsNull())
                        {
                            return;
                        }
                        // The old count is the first new position: with 10 rows shown and 10
                        // returned, rows 10 to 19 are reported as inserted.
                        var count = list.Count;
                        list.AddRange(result.ListData);
                        recyclerView?.GetAdapter().NotifyItemRangeInserted(count, result.ListData.Count);
                    }
                    HideDialog();
                });
            }, (error) =>
            {
                // Finishing with false ends, as failed, the spinner of whichever gesture started
                // this call.
                if (reload)
                {
                    smartRefreshLayout?.FinishRefresh(false);
                }
                else
                {
                    smartRefreshLayout?.FinishLoadMore(false);
                }
                error.ShowMsgForException(this, true);
                HideDialog();

            });
        }

        public void OnRefresh(Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p0)
        {
            ViewModel.UpInputMyTipsModel.Page = new PageInfo(0, 10);
            PullData(true);
        }

        public void OnLoadMore(Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout p0)
        {
            // Advancing the index on the shared request makes PullData ask for the following page.
            ViewModel.UpInputMyTipsModel.Page.Index += 1;
            PullData(false);
        }
    }
}
