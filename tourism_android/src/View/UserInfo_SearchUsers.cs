/*
 * Runs a user search page made of three RecyclerViews that share one item layout and one bind
 * handler. VermicelliViewList1 and VermicelliViewList2 show the recommended and often-visited
 * users from each response, and VermicelliViewList shows the paged search results. Model.InputData
 * is shared state: TextContent and PageInfo.Index are changed before each request, and the whole
 * object is sent as the query. OnStart, pull-to-refresh and every text change reload page 0, while
 * load-more moves to the next page and appends. Responses are applied on the UI thread through
 * View.Post, and a failure rolls back the page index.
 */
using System;
using Tourism.STD.Models.Phone.Public;
using tourism_android.MvxAdapterEx;
using Android.Widget;
using System.Collections.Generic;
using MultiplePlatform.Tool;
using tourism_android.Mvvm;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using AndroidX.AppCompat.App;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using Java.Lang;
using MultiplePlatform;
using tourism_android.Tool;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using System;
using Tourism.STD.Models.Phone.User;
using Android.Views;
using Android.Widget;
using Android.Content;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace tourism_android.View
{
	/// <summary>
	/// The fragment registers itself as the search view's query, touch and click listener and as
	/// the refresh layout's refresh and load-more listener, so those callbacks are methods of this
	/// class.
	/// </summary>
	public class UserInfo_SearchUsers : FragmentBase<UserInfo_SearchUsers.Model>, AndroidX.AppCompat.Widget.SearchView.IOnQueryTextListener, Android.Runtime.IJavaObject, IDisposable, IOnRefreshListener, Java.Interop.IJavaPeerable, IOnLoadMoreListener, Android.Views.View.IOnClickListener, Android.Views.View.IOnTouchListener
    {
        private AndroidX.RecyclerView.Widget.RecyclerView VermicelliViewList;
        private Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout smartRefreshLayout;
        private RelativeLayout relativeLayout;
        private RelativeLayout relativeLayout1;
        private RelativeLayout relativeLayout2;
        private AndroidX.RecyclerView.Widget.RecyclerView VermicelliViewList1;
        private AndroidX.RecyclerView.Widget.RecyclerView VermicelliViewList2;
        private AndroidX.AppCompat.Widget.SearchView mSearchView;


        /// <summary>
        /// Each view field is disposed and then set to null. This relies on OnCreateView having
        /// assigned the fields first.
        /// </summary>
        public override void Free()
        {
            VermicelliViewList.DisposeEx();
            VermicelliViewList = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
            relativeLayout.DisposeEx();
            relativeLayout = null;
            relativeLayout1.DisposeEx();
            relativeLayout1 = null;
            relativeLayout2.DisposeEx();
            relativeLayout2 = null;
            VermicelliViewList1.DisposeEx();
            VermicelliViewList1 = null;
            VermicelliViewList2.DisposeEx();
            VermicelliViewList2 = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup container, Bundle savedInstanceState)
        {
            var View = this.BindingInflate(Resource.Layout.UserInfo_SearchUsers, null);
            // The starting request asks for page 0 with a page size of 10 and empty text. So the
            // first load from OnStart is unfiltered, Search is false and MostLike is true.
            ViewModel = new Model
            {
                BackClick = new MvxCommand(Back_Click),
                Data = new SearchUsersInfo(),
                InputData = new InputSearchUsersInfoForPublic
                {
                    PageInfo = new NetCore.PageInfo
                    {
                        Index = 0,
                        Count = 0,
                        PageSize = 10
                    },
                    TextContent = ""
                },


            };


            relativeLayout1 = View.FindViewById<RelativeLayout>(Resource.Id.relativeLayout1);
            VermicelliViewList1 = View.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.VermicelliViewList1);
            VermicelliViewList1.HasFixedSize = true;
            // All three lists use the same setup: fixed size, vertical linear layout and nested
            // scrolling off, so scrolling is left to the enclosing layout.
            VermicelliViewList1.NestedScrollingEnabled = false;
            VermicelliViewList1.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false
            });
            // Each adapter is built over the fragment's Android binding context and renders rows
            // with UserInfo_SearchUser_UserInfo_Item.
            VermicelliViewList1.SetAdapter(new MvxRecyclerAdapter<SearchUsersInfoForPublic>(AndroidEx.ConvertToAndroid(BindingContext))
            {
                ItemTemplateId = Resource.Layout.UserInfo_SearchUser_UserInfo_Item,
            });
            // All three adapters share User_Vermicelli_MvxViewHolderBound, so follow buttons and
            // row taps behave the same in every list.
            VermicelliViewList1.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SearchUsersInfoForPublic>>().MvxViewHolderBound += User_Vermicelli_MvxViewHolderBound;
            relativeLayout2 = View.FindViewById<RelativeLayout>(Resource.Id.relativeLayout2);
            VermicelliViewList2 = View.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.VermicelliViewList2);
            VermicelliViewList2.HasFixedSize = true;
            VermicelliViewList2.NestedScrollingEnabled = false;
            VermicelliViewList2.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false
            });
            VermicelliViewList2.SetAdapter(new MvxRecyclerAdapter<SearchUsersInfoForPublic>(AndroidEx.ConvertToAndroid(BindingContext))
            {
                ItemTemplateId = Resource.Layout.UserInfo_SearchUser_UserInfo_Item,
            });
            VermicelliViewList2.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SearchUsersInfoForPublic>>().MvxViewHolderBound += User_Vermicelli_MvxViewHolderBound;
            relativeLayout = View.FindViewById<RelativeLayout>(Resource.Id.relativeLayout);
            // The results container starts hidden, and this class never makes it visible.
            relativeLayout.Visibility = ViewStates.Gone;

            VermicelliViewList = View.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.VermicelliViewList);
            VermicelliViewList.HasFixedSize = true;
            VermicelliViewList.NestedScrollingEnabled = false;
            VermicelliViewList.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false
            });
            VermicelliViewList.SetAdapter(new MvxRecyclerAdapter<SearchUsersInfoForPublic>(AndroidEx.ConvertToAndroid(BindingContext))
            {
                ItemTemplateId = Resource.Layout.UserInfo_SearchUser_UserInfo_Item,
            });
            VermicelliViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SearchUsersInfoForPublic>>().MvxViewHolderBound += User_Vermicelli_MvxViewHolderBound;

            SetSerachStyle(View);

            smartRefreshLayout = View.FindViewById<Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout>(Resource.Id.refreshLayout);
            // Both listeners are set through ?. because the refresh layout may be absent. Every
            // later call on it is null-conditional for the same reason.
            smartRefreshLayout?.SetOnRefreshListener(this);
            smartRefreshLayout?.SetOnLoadMoreListener(this);


            return View;
        }

        /// <summary>
        /// Styles the search view and wires it to this fragment: the plate becomes transparent, the
        /// magnifier icon is replaced, the view is kept expanded, the text size is set to 14sp and
        /// the close button is shrunk. The query listener makes every keystroke go to
        /// OnQueryTextChange.
        /// </summary>
        private void SetSerachStyle(Android.Views.View view)
        {
            mSearchView = view.FindViewById<AndroidX.AppCompat.Widget.SearchView>(Resource.Id.searchview);
            mSearchView.ClearFocus();

            int searchPlateId = Resource.Id.search_plate;

            Android.Views.View searchPlateView = mSearchView.FindViewById(searchPlateId);
            // The plate is looked up by resource id and restyled only if it was found.
            if (!searchPlateView.IsNull())
            {
                searchPlateView.SetBackgroundColor(Android.Graphics.Color.Transparent);
            }
            var serach_mag_icon = mSearchView.FindViewById<ImageView>(Resource.Id.search_mag_icon);

            serach_mag_icon.SetImageResource(Resource.Drawable.ic_clear_card);
            mSearchView.SetOnSearchClickListener(this);
            // OnTouch closes the keyboard and returns true, and that return value consumes the
            // touch event.
            mSearchView.SetOnTouchListener(this);
            mSearchView.SetOnQueryTextListener(this);
            mSearchView.SetIconifiedByDefault(false);
            mSearchView.SetOnClickListener(this);
            mSearchView.Enabled = false;
            // using var disposes only the managed wrapper when the method ends. The text view
            // stays in the layout.
            using var text = mSearchView.FindViewById<TextView>(Resource.Id.search_src_text);
            text.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);
            var normal = mSearchView.FindViewById<ImageView>(Resource.Id.search_close_btn);
            // Dp2px scales 12dp by the screen density, so at a density of 3.0 the close button
            // becomes 36 by 36 pixels.
            normal.LayoutParameters.Width = QMUIDisplayHelper.Dp2px(Context, 12);
            normal.LayoutParameters.Height = QMUIDisplayHelper.Dp2px(Context, 12);
        }

        /// <summary>
        /// Runs every time a row is bound, including rows recycled for other items. The item is
        /// stored as a view tag so the click handlers can find the row's data.
        /// </summary>
        private void User_Vermicelli_MvxViewHolderBound(MvxViewHolderBoundEventArgs<SearchUsersInfoForPublic> obj)
        {
            var Icon = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.UserIcon);
            AndroidEx.LoadImage(Icon, obj.DataContext.UserImage);
            var Attention = obj.Holder.ItemView.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton>(Resource.Id.Attention);
            Attention.Click -= FaseOnClikc;
            // Removing the handler before adding it leaves a recycled holder with exactly one
            // subscription. Without the removal, one tap would toggle the follow state several
            // times.
            Attention.Click += FaseOnClikc;
            Attention.CreateViewTag(obj.DataContext);
            var userView = obj.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.userView);
            userView.CreateViewTag(obj.DataContext);
            userView.Click -= UserView_Click;
            userView.Click += UserView_Click;
            // The button text is set from IsFocus at bind time, so a recycled row shows the state
            // of its new item.
            if (obj.DataContext.IsFocus)
            {
                Attention.Text = "已关注";
            }
            else
            {
                Attention.Text = "关注";
            }
            using var userName = obj.Holder.ItemView.FindViewById<Com.Qmuiteam.Qmui.Widget.Textview.QMUISpanTouchFixTextView>(Resource.Id.userName);
            
            userName.Text = obj.DataContext.UserName;

        }

        /// <summary>
        /// Opens a new User_Tips page with Index "0" and an empty IsAuthentication parameter. The
        /// tapped row's UserId is passed in the fragment arguments.
        /// </summary>
        private void UserView_Click(object sender, EventArgs e)
        {
            var modle = new User_Tips
            {
                Arguments = new Bundle()
            };

            modle.CreateRequestParam<User_Tips>(new MvxViewModelRequest<User_Tips.Model>
            {
                ParameterValues = new Dictionary<string, string>
                {
                    {nameof(User_Tips.Model.Index),"0"},
                    {nameof(User_Tips.Model.IsAuthentication),""},
                }
            });
            
            // The argument key is the target fragment's Java simple class name, and the id is
            // taken from the tag set when the row was bound.
            modle.Arguments.PutSerializable(modle.Class.SimpleName, new tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<string>
            (
                sender.GetViewTag<SearchUsersInfoForPublic>().Item.UserId
            ));
            StartFragment(modle);
        }

        /// <summary>
        /// Every start reloads page 0, so returning from a user page refreshes the lists and resets
        /// paging.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            GetLondingData();
        }

        /// <summary>
        /// Flips IsFocus on the tagged item and updates the button text right away. Only then is
        /// the new state sent through AttentionData.AttentionDataModel.
        /// </summary>
        private void FaseOnClikc(object sender, EventArgs e)
        {

            var tag = sender.GetViewTag<SearchUsersInfoForPublic>();

            var Attention = sender as Button;
            if (tag.Item.IsFocus)
            {
                tag.Item.IsFocus = false;
                Attention.Text = "关注";
            }
            else
            {
                // The item object itself changes, so rebinding this row later shows the toggled
                // state.
                tag.Item.IsFocus = true;
                Attention.Text = "已关注";
            }
            AttentionData.AttentionDataModel(this, new InputAttentionModel
            {
                FocusOnId = tag.Item.UserId,
                Type = tag.Item.IsFocus
            });
        }

        /// <summary>
        /// reload true resets PageInfo.Index to 0, and false increments it. For example, after the
        /// first load Index is 0, and one load-more asks for Index 1.
        /// </summary>
        void GetLondingData(bool reload = true)
        {
            if (reload)
            {
                ViewModel.InputData.PageInfo.Index = 0;
            }
            else
            {
                ViewModel.InputData.PageInfo.Index++;
            }

            // The first delegate receives a token, builds the API client and makes the request.
            // The second delegate handles any failure.
            this.CallTokenServiceForFunction(async (token) =>
            {
                using var client = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiPublic>(token);
                // The whole InputData object is sent, so the request carries the TextContent and
                // Index as they are at this moment.
                var info = await client.SearchUsersAsync(ViewModel.InputData);
                // Results are applied on the UI thread, and they are skipped if the fragment's
                // view no longer exists.
                View?.Post(() =>
                {
                    ViewModel.Data = info.Data;
                    

                    // The recommended and often-visited lists are replaced by every response,
                    // including load-more pages.
                    VermicelliViewList1.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SearchUsersInfoForPublic>>().ItemsSource = info.Data.RecommendedUserList;
                    VermicelliViewList1.GetAdapter().NotifyDataSetChanged();
                    VermicelliViewList2.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SearchUsersInfoForPublic>>().ItemsSource = info.Data.OftenvisitUserList;
                    VermicelliViewList2.GetAdapter().NotifyDataSetChanged();

                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);

                        // On reload the results list is replaced by the new page, and the range
                        // from 0 to that page's count is notified.
                        VermicelliViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SearchUsersInfoForPublic>>().ItemsSource = info.Data.SearchUserList;

                        VermicelliViewList.GetAdapter().NotifyItemRangeInserted(0, info.Data.SearchUserList.Count);
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // 获取列表当前数据
                        var data = VermicelliViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SearchUsersInfoForPublic>>().ItemsSource as List<SearchUsersInfoForPublic>;
                        // If ItemsSource is not a List, the as cast yields null and the fetched
                        // page is dropped. FinishLoadMore has already run by this point.
                        if (data.IsNull())
                        {
                            return;
                        }
                        // The insert starts at the old count: with 10 rows shown and 10 new ones,
                        // rows 10 to 19 are notified.
                        var baseInsert = data.Count;
                        data.AddRange(info.Data.SearchUserList);

                        VermicelliViewList.GetAdapter().NotifyItemRangeInserted(baseInsert, info.Data.SearchUserList.Count);
                    }
                });
            },
           (error) =>
           {
               // On failure the refresh or load-more is finished, and the load-more index goes
               // back so the same page is asked for again.
               HideDialog();
               // Passing this fragment lets the helper show the error message on this page.
               tourism_android.Tool.ShowMsgEx.ShowMsgForException(error, this, true);
               View?.Post(() =>
               {
                   if (reload)
                   {
                       smartRefreshLayout?.FinishRefresh(false);
                   }
                   else
                   {
                       ViewModel.InputData.PageInfo.Index--;
                       smartRefreshLayout?.FinishLoadMore(false);
                   }
               });
           });

        }


        private void Back_Click()
        {
            PopBackStack();
        }

        public class Model : MvxViewModel
        {
            private MvxCommand _BackClick;

            public MvxCommand BackClick
            {
                get
                { return _BackClick; }
                set
                { SetProperty(ref _BackClick, value); }
            }

            private Tourism.STD.Models.Phone.Public.SearchUsersInfo _Data;

            public SearchUsersInfo Data
            {
                get
                { return _Data; }
                set
                { SetProperty(ref _Data, value); }
            }

            private Tourism.STD.Models.Phone.Public.InputSearchUsersInfoForPublic _InputData;

            public InputSearchUsersInfoForPublic InputData
            {
                get
                { return _InputData; }
                set
                { SetProperty(ref _InputData, value); }
            }

            /// <summary>
            /// 仅仅做这个属性的刷新
            /// </summary>
            public void RefreshOfOnlyRead()
            {
                RaisePropertyChanged(nameof(Search));
                RaisePropertyChanged(nameof(MostLike));
            }

            /// <summary>
            /// Search is true when TextContent is non-empty, and MostLike is its exact opposite.
            /// Neither property raises a change by itself, so RefreshOfOnlyRead must be called
            /// after TextContent changes.
            /// </summary>
            public bool Search
            {
                get
                {
                    if (!string.IsNullOrEmpty(this.InputData.TextContent))
                    {
                        return true;
                    }
                    return false;
                }
            }
            public bool MostLike
            {
                get
                {
                    if (string.IsNullOrEmpty(this.InputData.TextContent))
                    {
                        return true;
                    }
                    return false;
                }
            }


        }



        /// <summary>
        /// Each text change updates the query, refreshes Search and MostLike, and reloads from page
        /// 0. Every keystroke therefore sends a request.
        /// </summary>
        public bool OnQueryTextChange(string newText)
        {
            ViewModel.InputData.TextContent = newText;
            ViewModel.RefreshOfOnlyRead();
            GetLondingData();
            return true;
        }

        /// <summary>
        /// Submitting only closes the keyboard, because the search already ran when the text
        /// changed.
        /// </summary>
        public bool OnQueryTextSubmit(string newText)
        {
            AndroidEx.CloseKeybord(Activity);
            return true;
        }

        public void OnRefresh(IRefreshLayout p0)
        {
            GetLondingData();
        }

        public void OnLoadMore(IRefreshLayout p0)
        {
            GetLondingData(false);
        }

        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            AndroidEx.CloseKeybord(Activity);
            return true;
        }

        /// <summary>
        /// The fragment is registered as the search view's click listener, but the handler does
        /// nothing.
        /// </summary>
        public void OnClick(Android.Views.View v)
        {
        }
    }

}
