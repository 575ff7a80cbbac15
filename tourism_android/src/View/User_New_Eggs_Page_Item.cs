/*
 * Shows a pull-to-refresh, pageable list of egg groups, where each row holds its own nested list
 * of eggs, and lets the user open an egg's details or act on it through a popup. OnStart and
 * OnRefresh reset paging to page 0 of size 10 and call PullData with reload set, while OnLoadMore
 * advances the page index and appends results. Tapping an egg's more icon stores that egg in
 * ViewModel.EggsDataInfo and opens a popup. ShareClick, ReportClick and DeleteClick all read that
 * stored egg. A successful delete removes the egg locally and drops its group once the group is
 * empty.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Popup;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Eggs;
using Tourism.STD.Models.Phone.User;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    using View = Android.Views.View;

    public class User_New_Eggs_Page_Item : FragmentBase<User_New_Eggs_Page_Item.Model>, IOnRefreshListener, IOnLoadMoreListener, PopupWindow.IOnDismissListener
    {
        /// <summary>
        /// Releases the views and the popup held in fields and nulls them, so callbacks that use
        /// the null-conditional operator skip work after teardown.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
            recy.DisposeEx();
            recy = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
            mNormalPopup.DisposeEx();
            mNormalPopup = null;
            frameLayout.DisposeEx();
            frameLayout = null;
        }
        private SmartRefreshLayout smartRefreshLayout;
        /// <summary>
        /// recyclerView is the outer group list; recy is reassigned on every outer row bind, so it
        /// holds the inner list of the most recently bound row.
        /// </summary>
        private RecyclerView recyclerView, recy;
        private FrameLayout frameLayout;
        /// <summary>
        /// Wires refresh and load-more to this fragment and assigns the three commands to the view
        /// model. It then sets up the outer list, whose adapter starts without items until PullData
        /// supplies them.
        /// </summary>
        protected override View OnCreateView(Android.Views.ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.Eggs_New_Tag, null);
            frameLayout = view.FindViewById<FrameLayout>(Resource.Id.Frame);
            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.refreshLayout);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            smartRefreshLayout.SetOnRefreshListener(this);

            ViewModel.ReportClick = new MvxCommand(ReportClick);
            ViewModel.DeleteClick = new MvxCommand(DeleteClick);
            ViewModel.ShareClick = new MvxCommand(ShareClick);
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.TagList);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            recyclerView.HasFixedSize = true;
            recyclerView.NestedScrollingEnabled = true;
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = true
            });

            recyclerView.SetAdapter(new MvxRecyclerAdapter<CompleteForEggsInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Eggs_Eggslistpage_Item_eggslist,
            });

            // Every outer row bind runs User_ClockFootPrint_MvxViewHolderBound, which builds that
            // row's nested egg list.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<CompleteForEggsInfo>>().MvxViewHolderBound += User_ClockFootPrint_MvxViewHolderBound;

            return view;
        }
        private void ShareClick()
        {
            Push_Card_Share push_Card_Share = new Push_Card_Share();
            push_Card_Share.Arguments = new Bundle();
            // Scale is the pixel size of one dp on this device, for example 3 on a screen with a
            // density of 3.0.
            push_Card_Share.Arguments.PutSerializable(push_Card_Share.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<Push_Card_Share.ShareModel>(new Push_Card_Share.ShareModel
            {
                Id = ViewModel.EggsDataInfo.Tid,
                Scale = QMUIDisplayHelper.Dp2px(Context, 1),
                ShareText = "我分享了一个彩蛋，快去下载app打开吧！",
                ShareType = 0,
            }));
            StartFragment(push_Card_Share);
            // Dismissing the popup triggers OnDismiss, which disposes the popup and clears the
            // field.
            mNormalPopup.Dismiss();
        }
        /// <summary>
        /// Deletes the egg last picked through the more icon on the server, then mirrors the
        /// deletion in the local lists on the UI thread.
        /// </summary>
        private void DeleteClick()
        {
            // EggsDataInfo starts as an empty instance, so this return only happens if the
            // property was set to null.
            if (ViewModel.EggsDataInfo.IsNull())
            {
                return;
            }

            this.CallTokenServiceForFunction(async (MyTokenResponseInfo token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiEggsTask>(token);

                var model = await client.DelForEggsAsync(ViewModel.EggsDataInfo.Tid);

                // Posting through recyclerView moves the UI update onto the main thread; if the
                // fragment was freed, the null-conditional operator skips it.
                recyclerView?.Post(() =>
                {
                    this.ShowErrToast("删除成功");
                    mNormalPopup?.Dismiss();
                    // Runs only after the server call has returned without throwing; failures go
                    // to the error callback instead and leave the lists untouched.
                    RemoveDeletedMessage();
                });
            }, (Exception error) =>
            {
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }
        /// <summary>
        /// Opens the report dialog as a child fragment inside the Frame container, keyed by the
        /// selected egg's Tid and the Eggs report type.
        /// </summary>
        private void ReportClick()
        {
            var fragment = new ReportDialog() { Arguments = new Bundle() };
            // Removing the handler before adding it keeps Report_Click from being subscribed
            // twice.
            fragment.CloseClick -= Report_Click;
            fragment.CloseClick += Report_Click;
            fragment.CreateRequestParam(new MvxViewModelRequest<ReportDialog.Model>()
            {
                ParameterValues = new Dictionary<string, string>()
                    {
                        {"ReportId",ViewModel.EggsDataInfo.Tid},
                        {"type",EnumCollectLikeDelReportCommentType.Eggs.ToString() }
                    }
            });

            // Dims the container behind the dialog; Report_Click restores it.
            frameLayout.SetBackgroundResource(Resource.Color.main_transparent_24);
            var Transition = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            // The transaction is added to the back stack so Report_Click can close the dialog with
            // PopBackStack.
            ChildFragmentManager.BeginTransaction()
              .SetCustomAnimations(Transition.Enter, Transition.Exit, Transition.Popenter, Transition.Popout)
              .Replace(Resource.Id.Frame, fragment)
              .AddToBackStack(fragment.Class.SimpleName)
              .Commit();


            mNormalPopup.Dismiss();
        }
        /// <summary>
        /// Only a close code of 0 closes the dialog. Any other value leaves it open and keeps the
        /// dimmed background.
        /// </summary>
        private void Report_Click(object sender, int e)
        {
            if (e == 0)
            {
                ChildFragmentManager.PopBackStack();
                // A resource id of 0 removes the background that ReportClick set.
                frameLayout.SetBackgroundResource(0);
            }
        }
        /// <summary>
        /// Builds the nested egg list for one outer row, using that group's MyEggsList as its items
        /// source.
        /// </summary>
        private void User_ClockFootPrint_MvxViewHolderBound(MvxViewHolderBoundEventArgs<CompleteForEggsInfo> obj)
        {
            recy = obj.Holder.ItemView.FindViewById<RecyclerView>(Resource.Id.EggsItemRecyclerView);
            recy.SetItemAnimator(new DefaultItemAnimator());
            recy.HasFixedSize = true;
            recy.NestedScrollingEnabled = true;
            recy.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = true
            });

            // A new adapter is created on every bind, so a recycled row always shows the list of
            // the group it is bound to now.
            recy.SetAdapter(new MvxRecyclerAdapter<MyEggsInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Eggs_EggsItemUi,
                ItemsSource = obj.DataContext.MyEggsList,

            });
            // Each egg row is configured by User_ClockFootPrint_MvxViewHolderBound1 when it binds.
            recy.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<MyEggsInfo>>().MvxViewHolderBound += User_ClockFootPrint_MvxViewHolderBound1;
        }
        /// <summary>
        /// Sets up one egg row: the tap handler, the stored item tag, the retention icon, the lock
        /// icon, the hidden parts and the more-icon handler.
        /// </summary>
        private void User_ClockFootPrint_MvxViewHolderBound1(MvxViewHolderBoundEventArgs<MyEggsInfo> obj)
        {
            View itemView = obj.Holder.ItemView;
            // Row views are recycled, so the handler is removed before it is added to avoid firing
            // DetailsEggs several times per tap.
            itemView.Click -= DetailsEggs;
            itemView.Click += DetailsEggs;

            // Stores the egg on the view so DetailsEggs can get it back from the sender.
            itemView.CreateViewTag(obj.DataContext);

            using var Eggsicon = itemView.FindViewById<ImageView>(Resource.Id.EggsType);
            var eggscontent = itemView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.EggsContent);
            eggscontent.Visibility = Android.Views.ViewStates.Visible;
            // RetentionPeriod 0, 2 and 1 each select their own icon. Any other value sets no
            // image, so the view keeps whatever it showed before.
            if (obj.DataContext.RetentionPeriod == 0)
            {
                Eggsicon.SetImageResource(Resource.Drawable.EggsIcon4);
            }
            else if (obj.DataContext.RetentionPeriod == 2)
            {
                Eggsicon.SetImageResource(Resource.Drawable.EggsIcon2);
            }
            else if (obj.DataContext.RetentionPeriod == 1)
            {
                Eggsicon.SetImageResource(Resource.Drawable.EggsIcon3);
            }

            using var isUnlock = itemView.FindViewById<ImageView>(Resource.Id.isunlock);
            if (obj.DataContext.IsUnlock)
            {
                isUnlock.SetImageResource(Resource.Drawable.eggsicon_home_unlock);

            }
            else
            {
                isUnlock.SetImageResource(Resource.Drawable.eggsicon_home_lock);
            }


            // The detail part is always hidden and the user block is kept invisible, so the user
            // block still takes up its space in the layout.
            var detailPart = itemView.FindViewById<LinearLayout>(Resource.Id.detailPart);
            detailPart.Visibility = Android.Views.ViewStates.Gone;
            var user = itemView.FindViewById<LinearLayout>(Resource.Id.user);
            user.Visibility = Android.Views.ViewStates.Invisible;
            var Moreicon = itemView.FindViewById<LinearLayout>(Resource.Id.Moreicon);

            Moreicon.Click -= MoreButton_Click;
            Moreicon.Click += MoreButton_Click;
            // Tags the more icon with its egg so MoreButton_Click can read which egg was tapped.
            Moreicon.CreateViewTag<MyEggsInfo, LinearLayout>(obj.DataContext);

        }
        /// <summary>
        /// Records the tapped egg as the target of the share, report and delete commands, then
        /// shows a fresh popup anchored to the more icon.
        /// </summary>
        private void MoreButton_Click(object sender, EventArgs e)
        {
            ViewModel.EggsDataInfo = sender.GetViewTag<MyEggsInfo>().Item;

            // The popup must be assigned before GetMorePopupView runs, because that method calls
            // mNormalPopup.GenerateLayoutParam.
            mNormalPopup = new QMUIPopup(Context, QMUIPopup.DirectionNone);
            mNormalPopup.SetContentView(GetMorePopupView(sender.GetViewTag<MyEggsInfo>().Item));
            mNormalPopup.SetAnimStyle(QMUIPopup.AnimGrowFromCenter);
            mNormalPopup.SetPreferredDirection(QMUIPopup.DirectionTop);
            mNormalPopup.Show((sender as LinearLayout));

            // The dismiss listener lets OnDismiss dispose this popup instance.
            mNormalPopup.SetOnDismissListener(this);
        }
        /// <summary>
        /// Inflates the popup content at wrap-content size; the button block is made visible only
        /// for eggs the current user created, otherwise it keeps its layout default.
        /// </summary>
        private View GetMorePopupView(MyEggsInfo item)
        {
            var view = this.BindingInflate(Resource.Layout.Message_EggsPopupUi, null);
            view.LayoutParameters = new Android.Views.ViewGroup.LayoutParams(mNormalPopup.GenerateLayoutParam(
                                          Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));
            var remind = view.FindViewById<LinearLayout>(Resource.Id.button);
            if (item.IsSelfCreate)
            {
                remind.Visibility = Android.Views.ViewStates.Visible;
            }
            return view;
        }
        /// <summary>
        /// Finds the group that holds the deleted egg and removes the egg from it; a group left
        /// with no eggs is removed as well.
        /// </summary>
        private void RemoveDeletedMessage()
        {
            int itemIndex = -1;
            // The predicate writes the inner index into itemIndex for each group it visits.
            // Example: groups A with 2 eggs and B with 3 eggs, with the second egg of B selected,
            // gives -1 for A, then 1 for B, so i is 1 and itemIndex is 1.
            int i = ViewModel.Data.FindIndex(T =>
            {
                // Eggs are compared with ==, so the match depends on the same instance that
                // MoreButton_Click stored, unless MyEggsInfo overloads the operator.
                itemIndex = T.MyEggsList.FindIndex(d => d == ViewModel.EggsDataInfo);
                if (itemIndex != -1)
                {
                    return true;
                }
                return false;
            });

            // If no group contains the egg, the last predicate call left itemIndex at -1 and
            // nothing is removed.
            if (itemIndex == -1)
            {
                return;
            }
            ViewModel.Data[i].MyEggsList.RemoveAt(itemIndex);
            // The notifications go to the adapter of recy, the inner list of the last bound outer
            // row.
            recy.GetAdapter().NotifyItemRemoved(itemIndex);
            recy.GetAdapter().NotifyDataSetChanged();

            // Continuing the example, B would drop to 2 eggs and stay; a group with one egg would
            // be removed from Data at index i.
            if (ViewModel.Data[i].MyEggsList.Count == 0)
            {
                ViewModel.Data.RemoveAt(i);
                recyclerView.GetAdapter().NotifyItemRemoved(i);
            }

            recyclerView.GetAdapter().NotifyDataSetChanged();
        }
        /// <summary>
        /// Shows a popup with the creator's avatar, name, VIP mark and creation time for the tagged
        /// egg, using the same popup field and dismiss handling as MoreButton_Click.
        /// </summary>
        private void MoreClick(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<MyEggsInfo>();
            mNormalPopup = new QMUIPopup(Context, QMUIPopup.DirectionNone);
            mNormalPopup.SetContentView(GetPopupView(viewTag.Item));
            mNormalPopup.SetAnimStyle(QMUIPopup.AnimGrowFromCenter);
            mNormalPopup.SetPreferredDirection(QMUIPopup.DirectionTop);
            mNormalPopup.Show((sender as LinearLayout));

            mNormalPopup.SetOnDismissListener(this);
        }
        /// <summary>
        /// As in GetMorePopupView, mNormalPopup must already exist, because its GenerateLayoutParam
        /// sizes the view.
        /// </summary>
        private View GetPopupView(MyEggsInfo data)
        {
            var view = this.BindingInflate(Resource.Layout.Message_EggsPopupUi, null);
            view.LayoutParameters = new Android.Views.ViewGroup.LayoutParams(mNormalPopup.GenerateLayoutParam(
                                          Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));


            ImageView headimg = view.FindViewById<ImageView>(Resource.Id.EggsHeadImg);
            headimg.LoadImage((TempFileInfo)data.CreateHeadImage);

            using var username = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.username);
            username.Text = data.CreateUserName;

            ImageView vipicon = view.FindViewById<ImageView>(Resource.Id.Vipicon);
            vipicon.SetImageIsBigV(data.CreateVip);

            using var time = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.createtime);
            time.Text = data.CreateTime;

            return view;
        }
        /// <summary>
        /// Opens the details dialog for the tapped egg, passing its content twice: once as
        /// EggsDetailsInfo under the MakeType key and once as EggsDetailsInfoDialog under the
        /// dialog's class name.
        /// </summary>
        private void DetailsEggs(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<MyEggsInfo>();
            var eggsDetailsFragment = new New_Eggs_Dialog() { Arguments = new Bundle() };
            eggsDetailsFragment.Arguments.PutSerializable(nameof(EnumEggsListSet.MakeType), new PublicFragmentSerializableMode.SerializableModel<EggsDetailsInfo>(new EggsDetailsInfo
            {
                Image = viewTag.Item.ContentForImage,
                EggsType = viewTag.Item.EggsType,
                RetentionPeriod = viewTag.Item.RetentionPeriod,
                Text = viewTag.Item.ContentText,
            }));

            // Lat and Lng are passed as "1" and IsUnlock as "true" for every egg, whatever the
            // egg's own values are.
            eggsDetailsFragment.CreateRequestParam(new MvxViewModelRequest<New_Eggs_Dialog.Model>()
            {
                ParameterValues = new Dictionary<string, string>()
                {
                    {nameof(AccurateSign.Lat),"1" },
                    {nameof(AccurateSign.Lng),"1" },
                    {nameof(EggsInfo.IsUnlock),"true" }
                }
            });



            // Creator and content fields are copied from the egg. The location, trigger radius,
            // opening window and opening conditions are filled with zeros and empty strings.
            eggsDetailsFragment.Arguments.PutSerializable(eggsDetailsFragment.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<New_Eggs_Dialog.EggsDetailsInfoDialog>(new New_Eggs_Dialog.EggsDetailsInfoDialog
            {
                //统一使用
                IsUnlock = viewTag.Item.IsUnlock,
                CreateHeadImage = viewTag.Item.CreateHeadImage,
                Address = viewTag.Item.Address,
                CreateTime = viewTag.Item.CreateTime,
                CreateUid = viewTag.Item.CreateUid,
                CreateUserName = viewTag.Item.CreateUserName,
                CreateVip = viewTag.Item.CreateVip,
                EggsType = viewTag.Item.EggsType,
                RetentionPeriod = viewTag.Item.RetentionPeriod,
                Tid = viewTag.Item.Tid,
                Lat = 0,
                Lng = 0,
                OpenBeginTime = "",
                OpenConditionsType = 0,
                OpenEndTime = "",
                Opentext = "",
                RadiusForTrigger = 0,
                Image = viewTag.Item.ContentForImage,
                Text = viewTag.Item.ContentText,
            }));

            // Removes any earlier instance of this fragment object from the activity's manager
            // before showing it as a dialog under its class name.
            Activity.SupportFragmentManager.BeginTransaction()
           .Remove(eggsDetailsFragment).Commit();
            eggsDetailsFragment.Show(Activity.SupportFragmentManager, eggsDetailsFragment.Class.SimpleName);
        }

        #region Pull
        /// <summary>
        /// View model holding the request paging state, the loaded groups, the three popup commands
        /// and the egg that those commands act on.
        /// </summary>
        public class Model : MvxViewModel
        {
            private InputMyCompleteForEggsModel _UpInputMyTipsModel;
            public InputMyCompleteForEggsModel UpInputMyTipsModel
            {
                get { return _UpInputMyTipsModel; }
                set { SetProperty(ref _UpInputMyTipsModel, value); }
            }
            /// <summary>
            /// Reads the list type from the navigation parameter IsSpeed and starts paging at page
            /// 0 with 10 items per page; a missing IsSpeed key throws here.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                UpInputMyTipsModel = new InputMyCompleteForEggsModel
                {
                    Type = parameters.Data["IsSpeed"].ToInt32(),
                    Page = new PageInfo(0, 10)
                };
            }


            private MvxCommand _ReportClick;
            public MvxCommand ReportClick
            {
                get { return _ReportClick; }
                set { SetProperty(ref _ReportClick, value); }
            }

            private MvxCommand _DeleteClick;
            public MvxCommand DeleteClick
            {
                get { return _DeleteClick; }
                set { SetProperty(ref _DeleteClick, value); }
            }

            private MvxCommand _ShareClick;
            public MvxCommand ShareClick
            {
                get { return _ShareClick; }
                set { SetProperty(ref _ShareClick, value); }
            }

            /// <summary>
            /// The same list instance becomes the outer adapter's items source on reload, so
            /// load-more appends and RemoveDeletedMessage removals change what the adapter shows.
            /// </summary>
            private List<CompleteForEggsInfo> _Data;
            public List<CompleteForEggsInfo> Data
            {
                get { return _Data; }
                set { SetProperty(ref _Data, value); }
            }


            /// <summary>
            /// 用于举报和删除
            /// </summary>
            public MyEggsInfo EggsDataInfo { get; set; } = new MyEggsInfo();
        }
        /// <summary>
        /// Requests the current page for UpInputMyTipsModel. With reload set, it replaces the data
        /// and finishes the refresh; otherwise it appends to the adapter's list and finishes the
        /// load-more.
        /// </summary>
        private void PullData(bool reload)
        {

            this.CallTokenServiceForFunction(async (MyTokenResponseInfo token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiUser>(token);

                var result = await client.GetCompleteEggsAsync(ViewModel.UpInputMyTipsModel);

                // The result is applied on the UI thread, and only while the fragment still has
                // its list.
                View?.Post(() =>
                {
                    if (recyclerView.IsNull())
                    {
                        return;
                    }

                    if (reload)
                    {
                        ViewModel.Data = result.ListData;
                        smartRefreshLayout?.FinishRefresh(true);
                        recyclerView?.GetAdapter<MvxRecyclerAdapter<CompleteForEggsInfo>>(adapter =>
                        {
                            adapter.ItemsSource = result.ListData;
                            // The adapter already has the new items source, and this notification
                            // covers all result.ListData.Count rows, for example 10 inserted from
                            // position 0.
                            adapter.NotifyItemRangeInserted(0, result.ListData.Count);
                        });
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // Appends in place to the list the adapter already uses. If that list is
                        // missing, the load-more is marked finished but nothing is added.
                        var oldDataList = recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<CompleteForEggsInfo>>().ItemsSource as List<CompleteForEggsInfo>;
                        if (oldDataList.IsNull())
                        {
                            return;
                        }
                        // Example: 10 rows already shown and 10 returned means rows 10 to 19 are
                        // announced as inserted.
                        var startIndex = oldDataList.Count;
                        oldDataList.AddRange(result.ListData);
                        recyclerView?.GetAdapter().NotifyItemRangeInserted(startIndex, result.ListData.Count);
                    }
                });
            }, (Exception error) =>
            {
                // On failure, the error is shown and the matching refresh or load-more is marked
                // unsuccessful, so the spinner stops.
                ShowMsgEx.ShowMsgForException(error, this, true);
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
        /// <summary>
        /// Pull-to-refresh goes back to page 0 and reloads the whole list.
        /// </summary>
        public void OnRefresh(IRefreshLayout p0)
        {
            ViewModel.UpInputMyTipsModel.Page = new PageInfo(0, 10);
            PullData(true);
        }

        public void OnLoadMore(IRefreshLayout p0)
        {
            // Increments the page index in place, so page 0 becomes page 1 before the request is
            // sent.
            ViewModel.UpInputMyTipsModel.Page.Index++;
            PullData(false);
        }
        #endregion

        /// <summary>
        /// Each start, including a return from another screen, reloads from page 0.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            ViewModel.UpInputMyTipsModel.Page = new PageInfo(0, 10);
            PullData(true);
        }

        /// <summary>
        /// Created anew by MoreButton_Click or MoreClick; it is null when no popup is open.
        /// </summary>
        private QMUIPopup mNormalPopup;
        /// <summary>
        /// Runs when the popup closes, whether through a command or dismissed by the user, and
        /// frees that instance.
        /// </summary>
        public void OnDismiss()
        {
            mNormalPopup.DisposeEx();
            mNormalPopup = null;
        }

        int i;
    }
}
