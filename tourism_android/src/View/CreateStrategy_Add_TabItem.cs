/*
 * Shows one tab of tips as a paged list with pull-to-refresh and load-more, where each row's
 * checkbox toggles that tip into a shared selection. GetLondingData resets or advances the page
 * index, requests that page for the current city and the tab's type, then on the UI thread either
 * replaces the adapter source or appends to it. Row binding reads SelectData to set each checkbox,
 * and every toggle sends the whole SelectData to a CreateStrategy_Add parent fragment. Free nulls
 * the views, which lets late responses stop before touching the list.
 */
using Android.Views;
using Android.OS;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using Com.Scwang.Smart.Refresh.Layout.Api;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using tourism_android.Mvvm;
using Tourism.STD.Models.Phone.Tips;
using tourism_android.Tool;
using System.Collections.Generic;
using System;
using System.Linq;
using tourism_android.MvxAdapterEx;
using Android.Widget;
using MultiplePlatform;
using MultiplePlatform.Tool;
using TourismEmbedded.TourismWeb;
using NetCore;
using NetStd.Interface.Entity;

namespace tourism_android.View
{
    public class CreateStrategy_Add_TabItem : FragmentBase<CreateStrategy_Add_TabItem.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        public class Model : MvxViewModel
        {
            private TipsCityInfoForPhone _Data;
            private TipsCityInfoForPhone _SelectData;
            private InputMyTipsModel _UpInputMyTipsModel;
            public TipsCityInfoForPhone Data { get => _Data; set => SetProperty(ref _Data, value); }
            public TipsCityInfoForPhone SelectData { get => _SelectData; set => SetProperty(ref _SelectData, value); }

            public InputMyTipsModel UpInputMyTipsModel { get => _UpInputMyTipsModel; set => SetProperty(ref _UpInputMyTipsModel, value); }

            /// <summary>
            /// The tab type comes from the bundle's "Type" entry, with 0 as the fallback, and is
            /// later sent as InfoType in every request.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                //解包数据
                UpInputMyTipsModel = new InputMyTipsModel()
                {
                    Type = ConvertEx.ToInt32(parameters.Data["Type"], 0),
                    Page = new PageInfo(0, 10)
                };
            }
        }

        public class Data
        {
            public int Day { get; set; }


            public int Type { get; set; }
        }
        /// <summary>
        /// This field, not UpInputMyTipsModel.Page, is the paging state sent with requests;
        /// GetLondingData changes Index in place.
        /// </summary>
        PageInfo Page = new PageInfo()
        {
            //习惯从0开始
            Index = 0,
            //无法提前预知具体有多少条数据
            Count = 0,
            PageSize = 10,
        };

        SmartRefreshLayout smartRefreshLayout;
        RecyclerView recyclerView;

        /// <summary>
        /// Nulling the fields matters: a response that arrives after Free sees recyclerView as null
        /// and stops before using the list.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }

        protected override global::Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.CreateStrategy_Activity_AddSistSub, null);
            {
                smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.smartRefreshLayout);
                smartRefreshLayout.SetOnLoadMoreListener(this);
                smartRefreshLayout.SetOnRefreshListener(this);
                recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);

                recyclerView.SetItemAnimator(new DefaultItemAnimator());
                recyclerView.HasFixedSize = true;
                recyclerView.NestedScrollingEnabled = true;

                recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
                {
                    Orientation = LinearLayoutManager.Vertical,
                    SmoothScrollbarEnabled = true,//推荐使用，通过平滑的方式来减缓卡顿问题，该方法会消耗更多的资源
                    AutoMeasureEnabled = true,//推荐使用，该方法适用于 item 高度固定，只有列表滑动时卡顿问题
                });
                var adapter = new MvxRecyclerAdapter<TipsAllInfoForPhone>(Tool.AndroidEx.ConvertToAndroid(BindingContext))
                {
                    ItemTemplateId = Resource.Layout.CreateStrategy_Activity_AddSist,
                };
                recyclerView.SetAdapter(adapter);
                recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsAllInfoForPhone>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;
                // Both lists start empty each time the view is built, so a rebuilt view begins
                // with no selection before the first load.
                ViewModel.Data = new TipsCityInfoForPhone()
                {
                    InfoList = new List<TipsAllInfoForPhone>(),
                };
                ViewModel.SelectData = new TipsCityInfoForPhone()
                {
                    InfoList = new List<TipsAllInfoForPhone>(),
                };
                // The default argument makes the first load a reload from page 0.
                GetLondingData();
            }

            return view;
        }

        /// <summary>
        /// Runs for every bound row, recycled ones included, so each visible state is set
        /// explicitly on every bind.
        /// </summary>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<TipsAllInfoForPhone> obj)
        {
            ImageView Item_image = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.Item_image);
            using var food = obj.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.food);

            Item_image.LoadImage(obj.DataContext.InfoImage);

            // Hiding first resets recycled rows; the food row shows only when InfoType equals
            // 110000 and InfoTypeList is non-empty.
            food.Visibility = ViewStates.Gone;
            if (obj.DataContext.InfoType == 110000)
            {
                if (!string.IsNullOrEmpty(obj.DataContext.InfoTypeList))
                {
                    //代表是美食
                    food.Visibility = ViewStates.Visible;
                }
            }
            var select = obj.Holder.ItemView.FindViewById<CheckBox>(Resource.Id.selectView);

            // The checkbox state is taken from SelectData by InfoId, so a recycled holder shows
            // the selection of its new item, not its old one.
            var selected = ViewModel.SelectData.InfoList.FirstOrDefault(T => T.InfoId == obj.DataContext.InfoId);

            if (!selected.IsNull())
            {
                select.Checked = true;
            }
            else
            {
                select.Checked = false;
            }

            // The bound item is tagged onto the checkbox for the click handler; removing before
            // adding keeps one handler even after many rebinds.
            select.CreateViewTag(obj.DataContext);
            select.Click -= Addiamge_Click;
            select.Click += Addiamge_Click;
        }

        /// <summary>
        /// Toggles the tagged item: if an entry with the same InfoId is selected it is removed,
        /// otherwise the item is added; either way the updated SelectData goes to the parent.
        /// </summary>
        void Addiamge_Click(object sender, EventArgs e)
        {
            var ViewTag = sender.GetViewTag<TipsAllInfoForPhone>();

            foreach (var item in ViewModel.SelectData.InfoList)
            {
                // The match is by InfoId alone, as in the bind; the object removed is the matched
                // entry held in the list.
                if (item.InfoId == ViewTag.Item.InfoId)
                {
                    ViewModel.SelectData.InfoList.Remove(item);
                    //将结果返回上一层
                    if (this.ParentFragment is CreateStrategy_Add CreateStrategy_Add)
                    {
                        CreateStrategy_Add.GetSendData(ViewModel.SelectData);
                    }
                    // Returning straight after Remove stops the foreach from resuming over a list
                    // that has just changed.
                    return;
                }
            }
            ViewModel.SelectData.InfoList.Add(ViewTag.Item);
            //将结果返回上一层
            if (this.ParentFragment is CreateStrategy_Add CreateStrategy_AddT)
            {
                CreateStrategy_AddT.GetSendData(ViewModel.SelectData);
            }
        }

        /// <summary>
        /// reload true restarts at page 0 for a refresh; false moves to the next page for
        /// load-more, and a failed load-more steps the index back.
        /// </summary>
        void GetLondingData(bool reload = true)
        {
            if (reload)
            {
                //加载分页
                Page.Index = 0;
            }
            else
            {
                //使分页加1
                Page.Index++;
            }

            // When there is no city info, CityCode is sent as null.
            var cityInfo = this.CallCityService().CityInfo;

            System.Console.WriteLine(ViewModel.UpInputMyTipsModel.Type);
            ShowDialog("加载中...", 1);
            // The request runs in the first callback, which gets a token; the second callback
            // handles errors.
            ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiTips>(token);
                var result = await client.GetTipInfoListAsync(new InputTipsCityInfoForPhone()
                {
                    CityCode = cityInfo?.AdCode,
                    InfoType = ViewModel.UpInputMyTipsModel.Type,
                    PageInfo = Page
                });
                // UI changes are posted to the view's thread; if the fragment no longer has a
                // view, nothing is posted.
                View?.Post(() =>
                {
                    // An empty page ends both indicators and leaves the list and Data untouched.
                    if (result.Data.InfoList.Count == 0)
                    {
                        //传递的数据是空的，不加载
                        HideDialog();
                        smartRefreshLayout?.FinishRefresh(true);
                        smartRefreshLayout?.FinishLoadMore(true);
                        return;
                    }
                    ViewModel.Data = result.Data;
                    if (recyclerView.IsNull())
                    {
                        //关闭这个控件，还回来之前，就结果了，避免内存泄露
                        return;
                    }
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        // A reload replaces the source with the new page; with 10 items this
                        // notifies inserts at positions 0 to 9.
                        recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsAllInfoForPhone>>().ItemsSource = result.Data.InfoList;
                        recyclerView?.GetAdapter().NotifyItemRangeInserted(0, ViewModel.Data.InfoList.Count);
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        //当内容加载到智能最后的时候，不会重新刷新
                        var itemsSource = recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsAllInfoForPhone>>().ItemsSource as List<TipsAllInfoForPhone>;
                        if (itemsSource.IsNull())
                        {
                            //如果是空的，代表这9rv不刷新
                            return;
                        }
                        //记录下原本加载的长度
                        var Count = itemsSource.Count;
                        itemsSource.AddRange(result.Data.InfoList);
                        //新加载的长度加旧的总数，就知道应该从哪里开始插入，避免刷新整个页面
                        recyclerView.GetAdapter().NotifyItemRangeInserted(Count, ViewModel.Data.InfoList.Count);
                    }
                    HideDialog();
                });
            }, (error) =>
            {
                HideDialog();
                if (!reload)
                {
                    // Undoes the increment so the next load-more asks for the same page again.
                    Page.Index--;
                }
                smartRefreshLayout?.FinishRefresh(false);
                smartRefreshLayout?.FinishLoadMore(false);
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }


        public void OnRefresh(IRefreshLayout p0)
        {
            GetLondingData();
        }

        public void OnLoadMore(IRefreshLayout p0)
        {
            GetLondingData(false);
        }
    }
}
