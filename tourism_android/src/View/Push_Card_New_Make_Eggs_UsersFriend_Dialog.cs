/*
 * Shows a paged list of users in a dialog that cannot be cancelled by the back key or an outside
 * tap, lets the user tick any of them, and hands the ticked set back through the SucClick event.
 * OnCreateView builds the model and list, then LoadingData fetches pages from the phone user API.
 * A refresh replaces the adapter's items and a load-more appends to them. The adapter's items and
 * the model's ListData are separate lists: the first is what is displayed, the second holds only
 * the ticked users, keyed by UserID. Row binding and the click handler both read ListData, so a
 * recycled row shows the tick state of the user it currently holds.
 */
using AndroidX.RecyclerView.Widget;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using NetCore;
using System;
using System.Collections.Generic;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Android.Views;
using Android.OS;
using Android.App;
using MvvmCross.Commands;
using Tourism.STD.Models.Phone.User;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using MultiplePlatform.Tool;
using Android.Content;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.ViewModels;
using MultiplePlatform;
using Xamarin.Essentials;

namespace tourism_android.View
{
    public class Push_Card_New_Make_Eggs_UsersFriend_Dialog : DialogFragmentBase<Push_Card_New_Make_Eggs_UsersFriend_Dialog.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        /// <summary>
        /// Selection result passed to SucClick subscribers, one entry per ticked user.
        /// </summary>
        public class UserData
        {
            public string UserId { get; set; }
            public string UserName { get; set; }
        }
        SmartRefreshLayout smartRefreshLayout = null;
        RecyclerView VermicelliViewList = null;
        // 清理
        public override void Free()
        {
            VermicelliViewList?.DisposeEx();
            VermicelliViewList = null;
            smartRefreshLayout?.DisposeEx();
            smartRefreshLayout = null;
        }
        /// <summary>
        /// Raised by Submit with an empty string as the sender argument and the ticked users, and
        /// the dialog dismisses itself right after.
        /// </summary>
        public event EventHandler<List<UserData>> SucClick;
        public class Model : MvxViewModel
        {
            private MvxCommand _Close;
            public MvxCommand Close { get => _Close; set => SetProperty(ref _Close, value); }
            private MvxCommand _Submit;
            public MvxCommand Submit { get => _Submit; set => SetProperty(ref _Submit, value); }
            /// <summary>
            /// Query sent with every page request; LoadingData resets or advances Page.Index before
            /// each call, starting from 0.
            /// </summary>
            private InputUserTipModel _UsersInputData = new InputUserTipModel { UserId = "", Page = new NetCore.PageInfo(0, 10) };
            public InputUserTipModel UsersData { get => _UsersInputData; set => SetProperty(ref _UsersInputData, value); }
            /// <summary>
            /// Ticked users, not the displayed rows; it is not cleared on refresh, so ticks carry
            /// over to reloaded rows with the same UserID.
            /// </summary>
            private List<UserVermicelli> _ListData = new List<UserVermicelli>();
            public List<UserVermicelli> ListData { get => _ListData; set => SetProperty(ref _ListData, value); }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(AndroidX.Fragment.App.DialogFragment.StyleNormal, Resource.Style.Dialog);
        }


        public override void SetupDialog(Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);
            // With back key and outside taps disabled, the Close and Submit commands are the way
            // out of the dialog.
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            Android.Views.View view = this.BindingInflate(Resource.Layout.c_list, null);
            this.ViewModel = new Model
            {
                Close = new MvxCommand(Close),
                Submit = new MvxCommand(Submit),
            };
            VermicelliViewList = view.FindViewById<RecyclerView>(Resource.Id.rec_vermicelli);
            VermicelliViewList.HasFixedSize = true;
            VermicelliViewList.NestedScrollingEnabled = false;
            VermicelliViewList.SetLayoutManager(new LinearLayoutManager(Context) { Orientation = LinearLayoutManager.Vertical, SmoothScrollbarEnabled = true, AutoMeasureEnabled = true });
            VermicelliViewList.SetAdapter(new MvxRecyclerAdapter<UserVermicelli>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.c_recycler_invite
            });

            // The handler runs on every bind, including when a view holder is recycled for another
            // user.
            VermicelliViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserVermicelli>>().MvxViewHolderBound += User_Vermicelli_MvxViewHolderBound;
            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.swip_invite);
            smartRefreshLayout?.SetOnRefreshListener(this);
            smartRefreshLayout?.SetOnLoadMoreListener(this);

            // The first page is requested as a reload so the adapter gets its initial ItemsSource.
            LoadingData(true);
            return view;
        }

        private void Submit()
        {
            // Converts in ListData order, so subscribers receive users in the order they were
            // ticked.
            List<UserData> submitData = new List<UserData>();
            foreach (var item in ViewModel.ListData)
            {
                submitData.Add(new UserData { UserId = item.UserID, UserName = item.Name });
            }
            this.SucClick?.Invoke("", submitData);
            Dismiss();
        }

        private void User_Vermicelli_MvxViewHolderBound(MvxViewHolderBoundEventArgs<UserVermicelli> obj)
        {
            ImageView headImage = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_head);
            headImage.LoadImage(obj.DataContext.HeadImage);

            LinearLayout invite = obj.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.ll_invite);
            invite.Visibility = ViewStates.Gone;

            ImageView select = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_select);
            select.Visibility = ViewStates.Visible;
            // State comes from ListData rather than from the view, because a recycled view may
            // still show the previous user's icon.
            select.SetImageResource(ViewModel.ListData.Exists(u => u.UserID == obj.DataContext.UserID) ? Resource.Mipmap.select_ok : Resource.Mipmap.select_return);

            var invite_render = obj.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.ll_render);
            // The row's data is stored on the view so the shared click handler can tell which user
            // was tapped.
            invite_render.CreateViewTag(obj.DataContext);
            // Detaching first keeps a recycled row at one handler; otherwise each rebind would add
            // another and one tap would toggle several times.
            invite_render.Click -= UserView_Click;
            invite_render.Click += UserView_Click;
        }

        private void UserView_Click(object sender, EventArgs e)
        {
            ImageView select = ((sender as LinearLayout).FindViewById<ImageView>(Resource.Id.iv_select));
            var invite_data = sender.GetViewTag<UserVermicelli>();
            List<string> idList = new List<string>();
            foreach (var item in ViewModel.ListData)
            {
                idList.Add(item.UserID);
            }
            // Membership is by UserID, not by object, so a user loaded again after a refresh is
            // still recognised as ticked.
            if (!idList.Contains(invite_data.Item.UserID))
            {
                ViewModel.ListData.Add(invite_data.Item);
                select.SetImageResource(Resource.Mipmap.select_ok);
            }
            else
            {
                select.SetImageResource(Resource.Mipmap.select_return);
                // Removal matches by UserID, so every instance of the same user leaves the list
                // on untick.
                ViewModel.ListData.RemoveAll(u => u.UserID == invite_data.Item.UserID);
            }

        }

        private void LoadingData(bool reload)
        {
            // Example: after two load-mores Index is 2; a pull-to-refresh sets it back to 0 and
            // the next load-more asks for 1.
            if (reload)
                ViewModel.UsersData.Page.Index = 0;
            else
                ViewModel.UsersData.Page.Index++;

            this.CallTokenServiceForFunction(async (token) =>
            {
                var httpClient = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiUser>(token);

                // 执行调用
                var response = await httpClient.GetUserVermicelli_v2Async(ViewModel.UsersData);

                // Updates are posted to the view; if the view is already gone, the response is not
                // applied.
                View?.Post(() =>
                {
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        // Replacing ItemsSource drops earlier pages; the notify covers the new
                        // rows from position 0.
                        VermicelliViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserVermicelli>>().ItemsSource = response.ListData;
                        VermicelliViewList.GetAdapter().NotifyItemRangeInserted(0, response.ListData.Count);
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);

                        // Appending needs the current source to be a List; if it is not, the page
                        // is discarded after the load-more spinner stops.
                        if (VermicelliViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserVermicelli>>().ItemsSource is not List<UserVermicelli> sourceData)
                            return;

                        var count = sourceData.Count;
                        sourceData.AddRange(response.ListData);
                        // Example: 10 rows shown and 10 returned gives count 10, so rows 10 to 19
                        // are announced as inserted.
                        VermicelliViewList.GetAdapter().NotifyItemRangeInserted(count, response.ListData.Count);
                    }
                });
            },
            (error) =>
            {
                // Whichever spinner started the call is stopped in a failed state before the error
                // is shown.
                if (reload)
                    smartRefreshLayout?.FinishRefresh(false);
                else
                    smartRefreshLayout?.FinishLoadMore(false);
                error.ShowMsgForException(this, true);
                HideDialog();
            });
        }

        void Close()
        {
            Dismiss();
        }


        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }

        /// <summary>
        /// Load-more fetches the next page and appends it.
        /// </summary>
        public void OnLoadMore(IRefreshLayout p0)
        {
            LoadingData(false);
        }

        /// <summary>
        /// Pull-to-refresh fetches page 0 again and replaces the list.
        /// </summary>
        public void OnRefresh(IRefreshLayout p0)
        {
            LoadingData(true);
        }
    }
}
