/*
 * Lists the users the current user follows, with pull-to-refresh and load-more driven by a
 * SmartRefreshLayout whose two callbacks both go through GetListData. OnStart reloads from page
 * index 0 each time the fragment starts; later pages are appended to the adapter's existing list,
 * and the page index inside the view model's InPutdata is the shared state that decides which page
 * is requested next. Each bound row carries its data item as a view tag, so its click handlers can
 * open that user's profile fragment or flip the follow label and send the follow change.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Util;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Droid.Shared.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using Google.Android.Material.TextField;
using System;
using System.Collections.Generic;
using System.Linq;
using tourism_android.Model;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.User;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Com.Scwang.Smart.Refresh.Layout.Constant;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using NetCore;
using static MultiplePlatform.Tool.ToolEx;
using Tourism.STD.Models;
using TourismEmbedded.TourismWeb;
using Android.Graphics.Drawables;
using System.Linq.Expressions;
using Google.Android.Material.Tabs;
using Com.Scwang.Smart.Refresh.Layout;

namespace tourism_android.View
{
    using View = Android.Views.View;
    [MvxChildPresentation]
    public class User_Attention : FragmentBase<User_Attention.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        RecyclerView AttentionViewList;
        ImageView searchImage;
        SmartRefreshLayout smartRefreshLayout;
        public override void Free()
        {
            AttentionViewList.DisposeEx();
            AttentionViewList = null;
            searchImage.DisposeEx();
            searchImage = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }
        protected override View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            View view = this.BindingInflate(Resource.Layout.fragment_user_attention, null);
            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.smartRefreshLayout);
            // This fragment is both listeners, so pulling down calls OnRefresh and scrolling to
            // the end calls OnLoadMore.
            smartRefreshLayout?.SetOnRefreshListener(this);
            smartRefreshLayout?.SetOnLoadMoreListener(this);
            ViewModel.NavTitle = "我的关注";
            ViewModel.BackClick = new MvxCommand(Back_Click);
            ViewModel.SearchClick = new MvxCommand(SearchClick);
            // GetListData later changes only the page index of this PageInfo; the empty UserId is
            // sent unchanged with every request.
            ViewModel.InPutdata = new InputUserTipModel
            {
                Page = new NetCore.PageInfo(0, 15),
                UserId = "",
            };
            AttentionViewList = view.FindViewById<RecyclerView>(Resource.Id.userlist);
            AttentionViewList.HasFixedSize = true;
            AttentionViewList.NestedScrollingEnabled = false;
            AttentionViewList.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false,
            });
            AttentionViewList.SetAdapter(new MvxRecyclerAdapter<UserAttentionInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.item_attention
            });

            // The handler runs for each row as it is bound, including recycled holders, and fills
            // in the image, tags and follow label.
            AttentionViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserAttentionInfo>>().MvxViewHolderBound += User_Attention_MvxViewHolderBound;

            return view;
        }

        private void SearchClick()
        {
            StartFragment(new UserInfo_SearchUsers());
        }

        public override void OnStart()
        {
            base.OnStart();
            // Runs on every start, so coming back from a profile or search screen reloads the list
            // from page index 0.
            GetListData(true);
        }
        public void GetListData(bool reload)
        {
            // Reload goes back to index 0; load-more steps forward before the request, so with
            // index 2 the request asks for index 3.
            if (reload)
            {
                ViewModel.InPutdata.Page.Index = 0;
            }
            else
            {
                ViewModel.InPutdata.Page.Index++;
            }
            this.CallTokenServiceForFunction(async (MultiplePlatform.Entity.MyTokenResponseInfo token) =>
            {
                // A client is built from the supplied token for each request.
                ClientForPhoneApiUser Api = MultiplePlatform.Tool.HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                var Request = await Api.GetUserAttentionInfo_v2Async(ViewModel.InPutdata);
                // The result is applied on the UI thread through the view; if the view is already
                // gone, the null check skips Post and the result is dropped.
                this.View?.Post(() =>
                {
                    if (reload)
                    {
                        this.smartRefreshLayout?.FinishRefresh(true);
                        // Reload replaces the whole source and reports the new items as inserted
                        // from position 0.
                        AttentionViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserAttentionInfo>>().ItemsSource = Request.ListData;
                        AttentionViewList.GetAdapter().NotifyItemRangeInserted(0, Request.ListData.Count);
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        List<UserAttentionInfo> source =
                        AttentionViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserAttentionInfo>>().ItemsSource as List<UserAttentionInfo>;
                        // AddRange needs a List, so a source of any other type, or none, ends the
                        // handler here.
                        if (source.IsNull())
                        {
                            return;
                        }
                        // Appending changes the list in place, so the adapter is told only about
                        // the new range: with 15 rows and 15 more, positions 15 to 29 are reported
                        // as inserted.
                        var startPosition = source.Count;
                        source.AddRange(Request.ListData);
                        AttentionViewList.GetAdapter().NotifyItemRangeInserted(startPosition, Request.ListData.Count);
                    }
                });
            }, (Exception error) =>
            {
                ShowMsgEx.ShowMsgForException(error, this, true);
                HideDialog();
                this.View?.Post(() =>
                {
                    if (reload)
                    {
                        this.smartRefreshLayout?.FinishRefresh(false);
                    }
                    else
                    {
                        // A failed load-more undoes its step, so index 3 goes back to 2 and the
                        // next attempt asks for 3 again.
                        ViewModel.InPutdata.Page.Index--;
                        this.smartRefreshLayout?.FinishLoadMore(false);
                    }
                });
            });
        }

        private void User_Attention_MvxViewHolderBound(MvxViewHolderBoundEventArgs<UserAttentionInfo> obj)
        {
            var headView = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.imageView23);
            headView.LoadImage(obj.DataContext.HeadImage);

            var View1Button = obj.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.view1);
            {
                View1Button.CreateViewTag(obj.DataContext);
                // Holders are recycled, so each click handler is removed before it is added to
                // keep it from stacking, and the tag is reset to the current row's data.
                View1Button.Click -= UserView_Click;
                View1Button.Click += UserView_Click;
                var oldButton = obj.Holder.ItemView.FindViewById<QMUIRoundButton>(Resource.Id.old);
                {
                    oldButton.Click -= FaseOnClikc;
                    oldButton.Click += FaseOnClikc;
                    oldButton.CreateViewTag(obj.DataContext);
                    // Metoo true shows the mutual-follow label, otherwise the plain followed
                    // label.
                    if (obj.DataContext.Metoo)
                    {
                        oldButton.Text = "相互关注";
                    }
                    else
                    {
                        oldButton.Text = "已关注";
                    }
                }

            }
        }
        void UserView_Click(object sender, EventArgs e)
        {
            User_Tips dataRequest = new User_Tips();
            dataRequest.Arguments = new Bundle();
            // The profile fragment gets request parameters Index "0" and an empty
            // IsAuthentication, and the tapped row's UserID is stored under its simple class name.
            MultiplePlatform.Tool.ToolEx.CreateRequestParam(dataRequest, new MvxViewModelRequest<User_Tips.Model>()
            {
                 ParameterValues = new Dictionary<string, string>(){
                        {"Index","0"},
                        {"IsAuthentication",""}
                    }
            });
            dataRequest.Arguments.PutSerializable(dataRequest.Class.SimpleName, new Tool.PublicFragmentSerializableMode.SerializableModel<string>(sender.GetViewTag<UserAttentionInfo>().Item.UserID));
            this.StartFragment(dataRequest);
        }

        void FaseOnClikc(object sender, EventArgs e)
        {
            // The label is flipped locally before the request; the user id and the state the label
            // now shows (true follows, false unfollows) go to AttentionDataModel.
            var Tag = sender.GetViewTag<UserAttentionInfo>();
            var button = sender as Button;
            var Metoo = Tag.Item.Metoo;
            // Each tap moves the label one step: 已关注 becomes 关注; when Metoo is true, 相互关注 and 关注
            // swap; when it is false, any other label becomes 已关注. Tag.Item.Metoo itself is not
            // changed, so a mutual row keeps alternating between 相互关注 and 关注.
            if (button.Text == "已关注")
            {
                button.Text = "关注";
            }
            else if (Metoo)
            {
                if (button.Text == "相互关注")
                {
                    button.Text = "关注";
                }
                else
                {
                    button.Text = "相互关注";
                }
            }
            else
            {
                button.Text = "已关注";
            }
            // Type is true for either followed label and false only for 关注.
            this.AttentionDataModel(new Tourism.STD.Models.Phone.Public.InputAttentionModel()
            {
                FocusOnId = Tag.Item.UserID,
                Type = button.Text != "关注"
            });
        }
        void Back_Click()
        {
            PopBackStack();
        }
        /// <summary>
        /// Properties go through SetProperty so bound views are notified when the fragment assigns
        /// the title, commands and request data.
        /// </summary>
        public class Model : MvxViewModel
        {
            MvxCommand _SearchClick;
            string _NavTitle;
            MvxCommand _BackClick;
            InputUserTipModel _InPutdata;
            public MvxCommand SearchClick { get => _SearchClick; set => SetProperty(ref _SearchClick, value); }
            public string NavTitle { get => _NavTitle; set => SetProperty(ref _NavTitle, value); }
            public MvxCommand BackClick { get => _BackClick; set => SetProperty(ref _BackClick, value); }
            public InputUserTipModel InPutdata { get => _InPutdata; set => SetProperty(ref _InPutdata, value); }
        }

        public void OnRefresh(IRefreshLayout p0)
        {
            this.GetListData(true);
        }

        public void OnLoadMore(IRefreshLayout p0)
        {
            this.GetListData(false);
        }
    }
}
