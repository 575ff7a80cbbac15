/*
 * Lists users returned by GetUserVermicelli_v2Async, with pull-to-refresh, load-more, a search
 * button and a per-row follow toggle. OnCreateView creates the view model with back and search
 * commands and a request model of page size 15, then sets up the refresh layout and an adapter
 * bound to UserVermicelli items. Each OnStart reloads page 0 through GetListData, which moves the
 * page index and then replaces or appends rows on the UI thread. Row binding tags views with their
 * item: tapping a user opens User_Tips for that user's id, and the follow button flips Metoo and
 * sends the new state. Free disposes the views.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using NetCore;
using System;
using System.Collections.Generic;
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
    /// 我的粉丝
    /// </summary>
    public class User_Vermicelli : FragmentBase<User_Vermicelli.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        public class Model : MvxViewModel
        {
            private MvxCommand _SearchClick;
            /// <summary>
            /// 搜索
            /// </summary>
            public MvxCommand SearchClick
            {
                get => _SearchClick;
                set => SetProperty(ref _SearchClick, value);
            }

            private string _NavTitle;
            public string NavTitle
            {
                get => _NavTitle;
                set => SetProperty(ref _NavTitle, value);
            }

            private MvxCommand _BackClick;
            /// <summary>
            /// 返回键
            /// </summary>
            public MvxCommand BackClick
            {
                get => _BackClick;
                set => SetProperty(ref _BackClick, value);
            }

            /// <summary>
            /// GetListData changes Page.Index in place before every request.
            /// </summary>
            private InputUserTipModel _InPutdata;
            /// <summary>
            /// 列表参数
            /// </summary>
            public InputUserTipModel InPutdata
            {
                get => _InPutdata;
                set => SetProperty(ref _InPutdata, value);
            }
        }

        private RecyclerView VermicelliViewList;

        private SmartRefreshLayout smartRefreshLayout;

        private ImageView searchImage;

        public override void Free()
        {
            // The fields are nulled after disposal. The posted result handler checks the list
            // field for null and returns.
            VermicelliViewList.DisposeEx();
            VermicelliViewList = null;

            searchImage.DisposeEx();
            searchImage = null;

            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public void GetListData(bool reload)
        {
            if (reload)
            {
                // Reload resets only the index and keeps the page size. After a reload the index
                // is 0; each later load-more requests 1, then 2, and so on.
                ViewModel.InPutdata.Page.Index = 0;
            }
            else
            {
                ViewModel.InPutdata.Page.Index++;
            }

            ToolEx.CallTokenServiceForFunction(this, async token =>
            {
                var data = await HttpApi.CreateClient<ClientForPhoneApiUser>(token).GetUserVermicelli_v2Async(ViewModel.InPutdata);
                // Posted to the view; the list is checked for null in case Free has already run.
                View?.Post(() =>
                {
                    if (VermicelliViewList == null)
                    {
                        return;
                    }
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        // On reload the fetched list replaces the adapter source, and rows 0 to
                        // Count-1 are reported as inserted.
                        VermicelliViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserVermicelli>>().ItemsSource = data.ListData;
                        VermicelliViewList.GetAdapter().NotifyItemRangeInserted(0, data.ListData.Count);
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // Appending needs the source to be a List<UserVermicelli>. For example,
                        // with 15 rows and 15 fetched, rows 15 to 29 are reported as inserted.
                        var Data = VermicelliViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserVermicelli>>().ItemsSource as List<UserVermicelli>;
                        if (Data.IsNull())
                        {
                            return;
                        }
                        var count = Data.Count;
                        Data.AddRange(data.ListData);
                        VermicelliViewList.GetAdapter().NotifyItemRangeInserted(count, data.ListData.Count);
                    }
                });
            }, error =>
            {
                // On failure the message is shown and any loading dialog is hidden. The refresh or
                // load-more is then finished with false so the indicator stops. The page index is
                // left as it was.
                ShowMsgEx.ShowMsgForException(error, this, true);
                HideDialog();
                View?.Post(() =>
                {
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(false);
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(false);
                    }
                });
            });
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.user_vermicelli_page, null);

            // The view model is built here, so InPutdata and its page exist before OnStart calls
            // GetListData.
            ViewModel = new Model()
            {
                BackClick = new MvxCommand(Back_Click),
                SearchClick = new MvxCommand(SearchClick),
                InPutdata = new InputUserTipModel
                {
                    UserId = "",
                    Page = new PageInfo(0, 15),
                }
            };

            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.SmartRefreshLayout);
            smartRefreshLayout?.SetOnRefreshListener(this);
            smartRefreshLayout?.SetOnLoadMoreListener(this);

            // The title is set on the bound view model, so it appears through the layout's
            // binding.
            ViewModel.NavTitle = "我的粉丝";

            VermicelliViewList = view.FindViewById<RecyclerView>(Resource.Id.vermicelliViewList);
            VermicelliViewList.HasFixedSize = true;
            // Nested scrolling and auto-measure are both off for this list.
            VermicelliViewList.NestedScrollingEnabled = false;
            VermicelliViewList.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false
            });
            VermicelliViewList.SetAdapter(new MvxRecyclerAdapter<UserVermicelli>(BindingContext.ConvertToAndroid()) { ItemTemplateId = Resource.Layout.vermicelli_item });
            // Each bound row is passed to User_Vermicelli_MvxViewHolderBound to set the avatar,
            // tags and the follow label.
            VermicelliViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserVermicelli>>().MvxViewHolderBound += User_Vermicelli_MvxViewHolderBound;

            return view;
        }

        /// <summary>
        /// 点击搜索用户
        /// </summary>
        private void SearchClick()
        {
            // Search pushes a fresh UserInfo_SearchUsers page.
            StartFragment(new UserInfo_SearchUsers());
        }

        public override void OnStart()
        {
            base.OnStart();
            // Every OnStart reloads from page 0, so the list is fetched again whenever the
            // fragment starts, not only the first time.
            GetListData(true);
        }

        private void User_Vermicelli_MvxViewHolderBound(MvxViewHolderBoundEventArgs<UserVermicelli> obj)
        {
            var vermicelliImage = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.VermicelliImage);

            vermicelliImage.LoadImage(obj.DataContext.HeadImage);

            var userView = obj.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.userView);
            {
                // The row is tagged with its current item, and the handler is removed before it is
                // added, so a recycled holder never has more than one UserView_Click.
                userView.CreateViewTag(obj.DataContext);
                userView.Click -= UserView_Click;
                userView.Click += UserView_Click;

                var paidLike = obj.Holder.ItemView.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton>(Resource.Id.PaidLike);
                {
                    paidLike.Click -= FaseOnClikc;
                    paidLike.Click += FaseOnClikc;
                    paidLike.CreateViewTag(obj.DataContext);
                    // The label comes from the item's Metoo flag on every bind. Because
                    // FaseOnClikc changes that flag on the item itself, a rebound row keeps the
                    // toggled label.
                    if (obj.DataContext.Metoo)
                    {
                        paidLike.Text = "相互关注";
                    }
                    else
                    {
                        paidLike.Text = "关注";
                    }
                }
            }
        }

        /// <summary>
        /// 跳转至用户贴士
        /// </summary>
        private void UserView_Click(object sender, EventArgs e)
        {
            User_Tips fragment = new User_Tips()
            {
                Arguments = new Bundle()
            };

            // User_Tips is opened with Index "0" and an empty IsAuthentication. The target user
            // comes separately from the arguments.
            fragment.CreateRequestParam<User_Tips>(new MvxViewModelRequest<User_Tips.Model>()
            {
                ParameterValues = new Dictionary<string, string>
                {
                    {nameof(User_Tips.Model.Index),"0" },
                    {nameof(User_Tips.Model.IsAuthentication),"" },
                }
            });
            // The tapped user's UserID is stored under the target fragment's Class.SimpleName as a
            // SerializableModel<string>, the same keying used for the medal dialog's argument.
            fragment.Arguments.PutSerializable(fragment.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<string>(sender.GetViewTag<UserVermicelli>().Item.UserID));
            StartFragment(fragment);
        }

        /// <summary>
        /// 关注
        /// </summary>
        private void FaseOnClikc(object sender, EventArgs e)
        {
            // The tag gives the bound UserVermicelli, and sender is taken as a Button for its
            // text.
            var Views = sender.GetViewTag<UserVermicelli>();
            var Button = sender as Android.Widget.Button;

            // The item and label are flipped before the request. For example, if Metoo is false,
            // it becomes true, the text becomes "相互关注", and Type true is sent.
            if (Views.Item.Metoo)
            {
                Views.Item.Metoo = false;
                Button.Text = "关注";
            }
            else
            {
                Views.Item.Metoo = true;
                Button.Text = "相互关注";
            }

            // FocusOnId is the row's user, and Type carries Metoo after the flip.
            AttentionData.AttentionDataModel(this, new InputAttentionModel()
            {
                FocusOnId = Views.Item.UserID,
                Type = Views.Item.Metoo
            });
        }

        private void Back_Click()
        {
            // Back pops this fragment off the stack.
            PopBackStack();
        }

        public void OnRefresh(IRefreshLayout p0)
        {
            // Refresh goes through GetListData, which resets the index to 0.
            GetListData(true);
        }

        public void OnLoadMore(IRefreshLayout p0)
        {
            // Load-more also goes through GetListData, which raises the index by one before the
            // request.
            GetListData(false);
        }
    }
}
