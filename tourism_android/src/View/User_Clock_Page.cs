/*
 * Shows a single-column, paged list of ClockPointForTypeInfo entries for the view model's PointId,
 * loaded from the phone user API. OnCreateView builds the list and its adapter, sets the shared
 * `page` to its starting value and makes the first reload call to PullData. OnLoadMore advances
 * `page.Index` and appends the next batch, and OnRefresh resets `page` and replaces the list.
 * Results come back through the token service callback and are applied inside recyclerView.Post.
 * Each bound row gets a click handler that opens Push_Card_Details with the row's DataId passed as
 * PointId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.ViewModels;
using NetCore;
using NetStd.Interface.Entity;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.User;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    public partial class User_Clock_Page : FragmentBase<User_Clock_Page.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        #region 变量声明
        /// <summary>
        /// Set in OnCreateView and released in Free; the callbacks in PullData reach them through
        /// ?. so a response arriving after Free changes nothing.
        /// </summary>
        SmartRefreshLayout smartRefreshLayout;
        /// <summary>
        /// Its ItemsSource starts as an empty List, which the load-more path in PullData needs
        /// because it appends to that List.
        /// </summary>
        MvxRecyclerAdapterForWaterfalls<ClockPointForTypeInfo> recyclerAdapterForWaterfalls;
        RecyclerView recyclerView;

        /// <summary>
        /// 默认分页器
        /// </summary>
        public PageInfo page;
        #endregion

        /// <summary>
        /// Disposes the views and nulls the fields so that later network callbacks, which test them
        /// with ?., skip their UI work.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }

        protected override Android.Views.View? OnCreateView(ViewGroup? p0, Bundle? p1)
        {
            var view = this.BindingInflate(Resource.Layout.user_collect, null);
            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.SmartRefreshLayout);
            // The fragment handles both events itself in OnRefresh and OnLoadMore below.
            smartRefreshLayout.SetOnLoadMoreListener(this);
            smartRefreshLayout.SetOnRefreshListener(this);
            //不启用刷新
            smartRefreshLayout.SetEnableRefresh(false);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.RecyclerView1);
            recyclerView.NestedScrollingEnabled = true;
            // A staggered grid with a span count of 1 gives a single vertical column.
            StaggeredGridLayoutManager layoutManager = new StaggeredGridLayoutManager
                (1, StaggeredGridLayoutManager.Vertical)//设置成单列
            {
                //解决错位
                AutoMeasureEnabled = true
            };
            recyclerView.SetLayoutManager(layoutManager);
            //设置数据集
            recyclerAdapterForWaterfalls = new MvxRecyclerAdapterForWaterfalls<ClockPointForTypeInfo>(BindingContext.ConvertToAndroid())
            {
                ItemsSource = new List<ClockPointForTypeInfo>(),
                ItemTemplateId = Resource.Layout.user_collect_tips_item
            };


            //解决RecyclerView数据刷新错乱问题
            recyclerView.SetItemAnimator(null);
            recyclerView.SetAdapter(recyclerAdapterForWaterfalls);
            // Removing the handler before adding it leaves exactly one subscription even if this
            // line runs again on the same adapter.
            recyclerAdapterForWaterfalls.MvxViewHolderBound -= Adapter_OnAdapterBind;
            recyclerAdapterForWaterfalls.MvxViewHolderBound += Adapter_OnAdapterBind;
            // This is the same starting page that OnRefresh restores; OnLoadMore then raises Index
            // by one per call.
            page = new PageInfo(0, 10);
            PullData(true);
            return view;
        }

        /// <summary>
        /// 拉取数据
        /// </summary>
        /// <param name="reload"></param>
        private void PullData(bool reload)
        {
            // The first lambda receives a token and performs the request, and the second lambda
            // receives any exception from it.
            this.CallTokenServiceForFunction(
                async token =>
                {
                    var client = HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                    // The request carries the shared `page` object as it stands at call time, so
                    // OnLoadMore must change Index before calling PullData.
                    var result = await client.GetClockPointForTypeListAsync(new InputClockPointModel()
                    {
                        PointId = ViewModel.PointId,
                        Page=page
                    });
                    Console.WriteLine(ViewModel.PointId);
                    // View.Post applies the result on the UI thread, and the ?. drops the whole
                    // update if Free has already run.
                    recyclerView?.Post(() =>
                    {
                        // A reload replaces the list, while any other call appends to it.
                        if (reload)
                        {
                            smartRefreshLayout?.FinishRefresh(true);
                            recyclerView?.GetAdapter<MvxRecyclerAdapter<ClockPointForTypeInfo>>((adapter) =>
                            {
                                // The new page becomes the whole source, and positions 0 to
                                // Count-1 are announced as inserted; for example, 10 results give
                                // positions 0–9.
                                adapter.ItemsSource = result.ListData;
                                adapter.NotifyItemRangeInserted(0, result.ListData.Count);
                            });
                        }
                        else
                        {
                            smartRefreshLayout?.FinishLoadMore(true);
                            
                            // Appending works only while ItemsSource is a
                            // List<ClockPointForTypeInfo>; if the cast yields null, the method
                            // returns with nothing added, and the load-more spinner has already
                            // been finished above.
                            var list = recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapterForWaterfalls<ClockPointForTypeInfo>>().ItemsSource as List<ClockPointForTypeInfo>;
                            if (list.IsNull()) return;
                            // The count taken before AddRange is where the new rows start; for
                            // example, 10 existing and 10 new rows announce insertion at positions
                            // 10–19.
                            int oldcount = list.Count;
                            list.AddRange(result.ListData);
                            recyclerView?.GetAdapter().NotifyItemRangeInserted(oldcount, result.ListData.Count);
                        }
                    });
                },
                error =>
                {
                    // Failures still end the spinner that started the call, with success set to
                    // false, so the control does not stay busy.
                    recyclerView?.Post(() =>
                    {
                        if (reload)
                            smartRefreshLayout?.FinishRefresh(false);
                        else
                            smartRefreshLayout?.FinishLoadMore(false);
                    });
                    //显示错误提示信息
                    error.ShowMsgForException(this, true);
                }
                );
        }

        /// <summary>
        /// Runs every time a row is bound, including when a recycled row view is reused for another
        /// item.
        /// </summary>
        private void Adapter_OnAdapterBind(MvxViewHolderBoundEventArgs<ClockPointForTypeInfo> e)
        {
            var itemView = e.Holder.ItemView;
            //创建视图点击事件,用于跳转到内容详情
            itemView.Click -= GoToDetails;
            // The handler is removed before it is added so that a recycled view never accumulates
            // several GoToDetails subscriptions.
            itemView.Click += GoToDetails;
            //将对象绑定的视图身上
            itemView.CreateViewTag(e.DataContext);
            //发布者头像
            var image_userhead = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.image_userhead);
            //加V标签
            var image_v = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.image_v);
            //缩略图
            var image_thumbnail = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.image_thumbnail);
            // Rows without a head image, or with an empty image path, get only the click and tag.
            // The avatar, V badge and thumbnail left from a recycled row are cleared.
            if (e.DataContext.HeadImage == null)
            {
                image_userhead.SetImageDrawable(null);
                image_v.SetImageDrawable(null);
                image_thumbnail.SetImageDrawable(null);
                return;
            }
            if (e.DataContext.HeadImage.RemoteFilePath.IsNullOrEmpty(true))
            {
                image_userhead.SetImageDrawable(null);
                image_v.SetImageDrawable(null);
                image_thumbnail.SetImageDrawable(null);
                return;
            }
            // The avatar uses UserImage, but it is loaded only when HeadImage and its path are
            // present.
            image_userhead.LoadImage(e.DataContext.UserImage);

            // VipType decides what the V badge shows.
            image_v.SetImageIsBigV(e.DataContext.VipType);
            //根据图片宽高比计算和 设置 当前显示的缩略图大小
            recyclerView.SetImageViewSize(
                image_thumbnail,
                e.DataContext.HeadImage,
                1,//要显示的列数
                40);
            //加载图片到窗口
            image_thumbnail.LoadImage(e.DataContext.HeadImage);
        }

        /// <summary>
        /// 创建跳转到当前内容详情的视图点击事件
        /// </summary>
        private void GoToDetails(object sender, EventArgs e)
        {
            //从点击事件的发送方中获取具体的数据
            var ViewTag = sender.GetViewTag<ClockPointForTypeInfo>();//强制转换类型后返回
            //跳转到内容详情
            var fragment = new Push_Card_Details
            {
                Arguments = new Bundle(),
            };
            //创建数据传入请求
            fragment.CreateRequestParam(new MvxViewModelRequest<Push_Card_Details.Model>
            {
                ParameterValues = new Dictionary<string, string>()//声明键值对
                        {
                           {nameof(Tourism.STD.Models.Phone.User.ClockPointForTypeInfo.PointId), ViewTag.Item.DataId}
                       }
            });
            //打开Fragment
            StartFragment(fragment);
        }

        /// <summary>
        /// The refresh gesture is disabled in OnCreateView, so this path repeats the initial load:
        /// page one, replacing the list.
        /// </summary>
        public void OnRefresh(IRefreshLayout? p0)
        {
            page = new PageInfo(0, 10);
            PullData(true);
        }

        public void OnLoadMore(IRefreshLayout? p0)
        {
            // The index is advanced before the request; after the first load it goes from 0 to 1,
            // and it stays advanced even if the request fails.
            page.Index++;
            PullData(false);
        }

        /// <summary>
        /// 内容页面模型
        /// </summary>
        public class Model : MvxViewModel
        {
            string _PointId;
            public string PointId
            {
                get => _PointId;

                // SetProperty stores the value and raises the change notification when the value
                // differs.
                set => SetProperty(ref _PointId, value);
            }
            protected override void InitFromBundle(IMvxBundle parameters)
            {

                // The bundle must contain a "PointId" entry; the caller that opens this page
                // supplies it.
                PointId = parameters.Data[nameof(PointId)];
            }
        }
    }
}
