/*
 * Shows one user's tips as a paged list that grows by load-more. InitFromBundle builds the request
 * model from the "Uid" bundle value with page 0 and size 10. OnCreateView wires the refresh
 * layout, the RecyclerView and its MvxRecyclerAdapter, then loads the first page. GetLoadingData
 * calls the user API with a token and, on the UI thread, either replaces the list or appends to
 * it. The bind handler fills each row and tags it with its item, so a tap opens
 * Strategy_Details_Page for that item's TipsId.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Util;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using NetCore;
using NetStd.Interface.Entity;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.User;
using TourismEmbedded.TourismWeb;

using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// 用户贴士
    /// </summary>
    public class User_Tips_Page : FragmentBase<User_Tips_Page.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        public class Model : MvxViewModel
        {
            /// <summary>
            /// This request model is sent as-is with every call. OnLoadMore and the error path
            /// change Page.Index in place, and OnRefresh replaces Page.
            /// </summary>
            private InputUserTipModel _InputData;
            public InputUserTipModel InputData
            {
                get => _InputData;
                set => SetProperty(ref _InputData, value);
            }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // The bundle must contain "Uid"; IMvxBundle.Data is a string dictionary, and its
                // indexer throws when the key is missing.
                InputData = new InputUserTipModel()
                {
                    Page = new PageInfo(0, 10),
                    UserId = parameters.Data["Uid"],
                };
            }
        }

        private SmartRefreshLayout smartRefreshLayout;
        private RecyclerView recyclerView;

        public override void Free()
        {
            // The views are nulled after disposal so that callbacks posted later find null and
            // return instead of touching disposed views.
            recyclerView.DisposeEx();
            recyclerView = null;

            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.User_Tips_Page, null);

            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.SmartRefreshLayout);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            smartRefreshLayout.SetOnRefreshListener(this);
            // Pull-to-refresh is switched off, so only load-more gestures come from this layout.
            // The first page is requested directly at the end of OnCreateView.
            smartRefreshLayout.SetEnableRefresh(false);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.RecyclerView);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            recyclerView.HasFixedSize = true;
            recyclerView.NestedScrollingEnabled = true;
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = true
            });
            // Rows use item_tips_data. BindingContext is handed to the adapter so that each row
            // binds its UserTipInfo.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<UserTipInfo>(BindingContext.ConvertToAndroid()) { ItemTemplateId = Resource.Layout.item_tips_data });
            // Each bound row is passed to RecyclerView_OnAdapterBind, which sets images, sizes and
            // the click tag that bindings alone do not cover.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserTipInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;
            // true takes the reload branch, so the first page replaces any items rather than
            // appending.
            GetLoadingData(true);
            return view;
        }

        /// <summary>
        /// 获取贴士列表
        /// </summary>
        private void GetLoadingData(bool reload)
        {
            // Runs the request with a token; on failure the error is shown, the refresh or
            // load-more is finished and a load-more's page index is put back.
            ToolEx.CallTokenServiceForFunction(this, async token =>
            {
                var data = await HttpApi.CreateClient<ClientForPhoneApiUser>(token).GetUserLikeTipsList_v2Async(ViewModel.InputData);
                // The result is handed to the UI thread before the adapter is touched. The null
                // check inside covers Free having run while the request was still in flight.
                recyclerView?.Post(() =>
                {
                    if (recyclerView.IsNull())
                    {
                        return;
                    }

                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        recyclerView?.GetAdapter<MvxRecyclerAdapter<UserTipInfo>>(adapter =>
                        {
                            // On reload the fetched list becomes the adapter's source, and rows 0
                            // to Count-1 are reported as inserted.
                            adapter.ItemsSource = data.ListData;
                            adapter.NotifyItemRangeInserted(0, data.ListData.Count);
                        });
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // Appending needs the source to be a List<UserTipInfo>. If the cast gives
                        // null, the page is dropped and the method returns.
                        var Data = recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserTipInfo>>().ItemsSource as List<UserTipInfo>;
                        if (Data.IsNull())
                        {
                            return;
                        }

                        var count = Data.Count;
                        Data.AddRange(data.ListData);
                        // For example, with 10 rows shown and 10 fetched, rows 10 to 19 are
                        // reported as inserted.
                        recyclerView?.GetAdapter().NotifyItemRangeInserted(count, data.ListData.Count);
                    }
                });
            }, error =>
            {
                if (!reload) ViewModel.InputData.Page.Index--;
                recyclerView?.Post(() =>
                {
                    if (reload) smartRefreshLayout?.FinishRefresh(false);
                    else smartRefreshLayout?.FinishLoadMore(false);
                });
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }

        /// <summary>
        /// 绑定贴士参数
        /// </summary>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<UserTipInfo> e)
        {
            // This runs on every bind, including holders recycled from other rows, so every view
            // is set again from the current item.
            var headImage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.HeadImage);

            //加载头像
            headImage.LoadImage(e.DataContext.ProducerHeadImage);

            //点击按钮组
            var buttom = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.Buttom);

            //设置贴士ID
            buttom.CreateViewTag(e.DataContext);

            //设置点击事件为详情
            buttom.Click -= DetailsMap;
            // Holders are reused, so the -= just above keeps exactly one DetailsMap handler on the
            // row instead of adding one per bind.
            buttom.Click += DetailsMap;

            var imageInTheText = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.ImageInTheText);

            //判断是否显示为大V
            imageInTheText.SetImageIsBigV(e.DataContext.VipType);

            //贴士图片
            var TipsBaImage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.TipsBaImage);

            AndroidEx.SetImageViewSize(recyclerView, TipsBaImage, e.DataContext.TipsBaImage, 1, 10);

            //加载贴士图片
            TipsBaImage.LoadImage(e.DataContext.TipsBaImage);

            //如果加载的没有图片 则动态设置控件大小
            if (e.DataContext.TipsBaImage.Width == 0 || e.DataContext.TipsBaImage.Height == 0)
            {
                // A zero width or height returns here, before the height calculation, so that
                // calculation never divides by a zero width.
                Context.ImageViewStytle(TipsBaImage);
                return;
            }

            //以宽度为计量单位计算图片高度
            float height = (float)QMUIDisplayHelper.GetScreenWidth(Context) / e.DataContext.TipsBaImage.Width * e.DataContext.TipsBaImage.Height;
            //判断当前算出来的高度是否大于设定显示出来的高度
            if (height > QMUIDisplayHelper.GetScreenWidth(Context) - QMUIDisplayHelper.Dp2px(Context, 10))
            {
                //设置图片布局大小
                using (var layoutParams = TipsBaImage.LayoutParameters)
                {
                    // The cast to float keeps the division fractional. For example, with a 1080px
                    // screen, Dp2px(10) at 30px, and an 800x1200 image, the height is
                    // 1080/800*1200 = 1620, which exceeds 1050. The view then becomes a 1050x1050
                    // square with a center crop.
                    layoutParams.Width = QMUIDisplayHelper.GetScreenWidth(Context) - QMUIDisplayHelper.Dp2px(Context, 10);
                    layoutParams.Height = QMUIDisplayHelper.GetScreenWidth(Context) - QMUIDisplayHelper.Dp2px(Context, 10);
                    // The layout parameters are assigned back to the view so that the new size
                    // takes effect.
                    TipsBaImage.LayoutParameters = layoutParams;
                    //设置充满ImageView
                    TipsBaImage.SetScaleType(ImageView.ScaleType.CenterCrop);
                }
            }

        }

        /// <summary>
        /// 跳转至详情
        /// </summary>
        private void DetailsMap(object sender, EventArgs e)
        {
            // The tag holds the UserTipInfo that CreateViewTag stored during binding, so every tap
            // resolves to the row's current item.
            var imageMap = sender.GetViewTag<UserTipInfo>();
            GoTipsDetails(imageMap.Item.TipsId);
        }

        /// <summary>
        /// 跳转至贴士详情页面
        /// </summary>
        private void GoTipsDetails(string tipsId)
        {
            // The new page gets an empty Bundle as its arguments before CreateRequestParam is
            // called with the request.
            Strategy_Details_Page strategy_Details_Page = new Strategy_Details_Page
            {
                Arguments = new Bundle()
            };

            // The parameter key is the name of the Model's TipsId property, which carries the
            // tapped tip's id.
            strategy_Details_Page.CreateRequestParam<Strategy_Details_Page>(new MvxViewModelRequest<Strategy_Details_Page.Model>
            {
                ParameterValues = new Dictionary<string, string>
                {
                    {nameof(Strategy_Details_Page.Model.TipsId),tipsId }
                }
            });
            StartFragment(strategy_Details_Page);
        }

        public void OnRefresh(IRefreshLayout p0)
        {
            // Refresh goes back to page 0 with size 10, the same values InitFromBundle sets, then
            // replaces the list.
            ViewModel.InputData.Page = new PageInfo(0, 10);
            GetLoadingData(true);
        }

        public void OnLoadMore(IRefreshLayout p0)
        {
            // The index goes up before the request; a failed load puts it back.
            ViewModel.InputData.Page.Index++;
            // false takes the append branch, so the next page is added below the current rows.
            GetLoadingData(false);
        }
    }
}
