/*
 * Shows the detail page of one intangible heritage item in a fragment. OnCreateView finds the
 * views, wires the commands and click handlers, and starts LoadingData. LoadingData fetches the
 * details with a token-backed HTTP client and posts the result to the UI, which fills the web
 * content, the header image, the like and collection icons and the related-tips list. The refresh
 * layout's load-more calls LoadingData(false) to append the next page. Like and collection taps
 * flip flags on ViewModel.Data, adjust the count text locally and report the new state to the
 * server. Comment taps open a Discuss child fragment whose close event restores this page.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using NetCore;
using System;
using System.Collections.Generic;
using System.Linq;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.IntangibleCulturaHeritage;
using Com.Qmuiteam.Qmui.Arch;
using Tourism.STD.Models.Phone.Public;
using static System.ExtSystem.TypeEx;
using static MultiplePlatform.AppBase;
using AndroidX.Fragment.App;
using Android.Webkit;
using TourismEmbedded.TourismWeb;
using NetStd.Interface.Entity;
using AndroidX.RecyclerView.Widget;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Textview;
using MultiplePlatform.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// 非物质文化遗产详情
    /// </summary>
    public partial class New_Intangible_Details : FragmentBase<New_Intangible_Details.Model>, IOnLoadMoreListener
    {
        RecyclerView recyclerView;
        LinearLayout likersView;
        LinearLayout shoucang;
        ImageView likerImage;
        ImageView shoucangImage;
        FrameLayout frameLayout;
        WebView webview;
        /// <summary>
        /// Made focusable and given focus during OnCreateView; it is not released in Free.
        /// </summary>
        Google.Android.Material.TextField.TextInputEditText inputView;
        ImageView imageView;
        SmartRefreshLayout smartRefreshLayout;
        /// <summary>
        /// Unhooks the two click handlers added in OnCreateView through the DisposeEx callbacks,
        /// then drops each view reference.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
            likersView.DisposeEx(T => T.Click -= LikerClick);
            likersView = null;
            shoucang.DisposeEx(T => T.Click -= ThumbClick);
            shoucang = null;
            likerImage.DisposeEx();
            likerImage = null;
            shoucangImage.DisposeEx();
            shoucangImage = null;
            frameLayout.DisposeEx();
            frameLayout = null;
            // Child views are removed from the web view before Destroy is called on it.
            webview.RemoveAllViews();
            webview.Destroy();
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            // MvvmCross BindingInflate inflates the layout with its bindings resolved against this
            // fragment's BindingContext.
            var child_view = this.BindingInflate(Resource.Layout.layout_Intangible_Details, null);
            frameLayout = child_view.FindViewById<FrameLayout>(Resource.Id.frame_layout);
            webview = child_view.FindViewById<WebView>(Resource.Id.webview);
            inputView = child_view.FindViewById<Google.Android.Material.TextField.TextInputEditText>(Resource.Id.inputView);
            inputView.SetFocusable(global::Android.Views.ViewFocusability.Focusable);
            inputView.RequestFocus();
            smartRefreshLayout = child_view.FindViewById<SmartRefreshLayout>(Resource.Id.smartRefreshLayout1);
            // Pull-to-refresh is turned off on the next line, so load-more through OnLoadMore is
            // the only gesture this layout raises.
            smartRefreshLayout.SetOnLoadMoreListener(this);//加载
            smartRefreshLayout.SetEnableRefresh(false);
            recyclerView = child_view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            recyclerView.NestedScrollingEnabled = true;
            recyclerView.SetLayoutManager(
                new LinearLayoutManager(Context)
                {
                    Orientation = LinearLayoutManager.Vertical,
                    SmoothScrollbarEnabled = true,
                    AutoMeasureEnabled = true
                });
            // The adapter starts without items; LoadingData sets or extends its ItemsSource once
            // data arrives.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<RelatedTipsInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.search_item

            });
            // Each bound row gets its click handler, data tag and image in
            // RecyclerView_OnAdapterBind.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<RelatedTipsInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;
            imageView = child_view.FindViewById<ImageView>(Resource.Id.intangible_image);
            ViewModel.BackClick = new MvxCommand(BackClick);
            // CommentClick backs both the comment and the input commands, so tapping the input box
            // also opens the comment panel.
            ViewModel.CommentClick = new MvxCommand(CommentClick);
            ViewModel.InputClick = new MvxCommand(CommentClick);
            shoucang = child_view.FindViewById<LinearLayout>(Resource.Id.shoucang);
            shoucangImage = child_view.FindViewById<ImageView>(Resource.Id.shoucang_image);
            likersView = child_view.FindViewById<LinearLayout>(Resource.Id.likers_view);
            likerImage = likersView.FindViewById<ImageView>(Resource.Id.logo_cv);
            // Unsubscribing before subscribing keeps a single LikerClick subscription on this
            // view.
            likersView.Click -= LikerClick;
            likersView.Click += LikerClick;
            shoucang.Click -= ThumbClick;
            shoucang.Click += ThumbClick;
            // Loads page 0 while the view is still being built; the result is applied later
            // through recyclerView.Post.
            LoadingData();
            return child_view;

        }
        /// <summary>
        /// Loads the bound item's image into the row's imagecirle view.
        /// </summary>
        private void UltraView_OnAdapterBind(object sender, MvxAdapterBindEventArgs<TempFileInfo> e)
        {
            var viewHolder = e.View;
            var thumb_image_view = viewHolder.FindViewById<ImageView>(Resource.Id.imagecirle);
            thumb_image_view.LoadImage(e.Item);
        }
        /// <summary>
        /// 收藏部分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ThumbClick(object sender, EventArgs e)
        {
            //是否为null
            if (IsNull(ViewModel))
            {
                return;
            }
            // Data is null until the first LoadingData result is posted, so taps before that do
            // nothing.
            if (IsNull(ViewModel.Data))
            {
                return;
            }
            using (var likers_textview = shoucang.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.shoucang_text))
            {
                // The displayed count is the source of truth: it is parsed from the text view,
                // moved by one and reformatted, e.g. "12" becomes 13 on collect or 11 on
                // uncollect.
                var likersBool = ViewModel.Data.IsCollection;
                if (likersBool)
                {
                    //取消收藏
                    ViewModel.Data.IsCollection = false;
                    likers_textview.Text = AndroidEx.ConventNumUnitThouSand(ConvertEx.ToInt64(likers_textview.Text) - 1);
                    shoucangImage.SetImageResource(Resource.Mipmap.common_detail_icon_shoucang_normal);
                }
                else
                {
                    //收藏
                    ViewModel.Data.IsCollection = true;
                    likers_textview.Text = AndroidEx.ConventNumUnitThouSand(ConvertEx.ToInt64(likers_textview.Text) + 1);
                    shoucangImage.SetImageResource(Resource.Mipmap.common_detail_icon_shoucang_press);
                }
                // The icon and count change before the request is sent, with the flag already
                // flipped, so the server receives the new state.
                EnshrineData.EnshrineModel(this, new InputEnshrineDataModel
                {
                    Dataid = ViewModel.Data.IntangibleId,
                    DataType = 7,
                    IsCollection = ViewModel.Data.IsCollection,

                });
            }
        }
        /// <summary>
        /// 赞部分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LikerClick(object sender, EventArgs e)
        {
            //是否为null
            if (IsNull(ViewModel))
            {
                return;
            }
            if (IsNull(ViewModel.Data))
            {
                return;
            }

            // Mirrors ThumbClick: the flag is flipped and the count text on the likers view is
            // moved by one.
            var likersBool = ViewModel.Data.IsLikers;
            using (var likers_textview = likersView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.likers))
            {
                if (likersBool)
                {
                    //取消点赞
                    ViewModel.Data.IsLikers = false;
                    likers_textview.Text = AndroidEx.ConventNumUnitThouSand(ConvertEx.ToInt64(likers_textview.Text) - 1);
                    likerImage.SetImageResource(Resource.Mipmap.common_detail_icon_dianzan_normal);
                }
                else
                {
                    //点赞
                    ViewModel.Data.IsLikers = true;
                    likers_textview.Text = AndroidEx.ConventNumUnitThouSand(ConvertEx.ToInt64(likers_textview.Text) + 1);

                    likerImage.SetImageResource(Resource.Mipmap.common_detail_icon_dianzan_press);
                }
                // Reports the new like state using the same ThumbId and type 7 pattern as the
                // collection request.
                GiveLikeData.GiveLikeDatal(this, new UsersCollectModel
                {
                    ThumbId = ViewModel.Data.IntangibleId,
                    Type = 7,
                    IsBool = ViewModel.Data.IsLikers,
                });
            }
        }

        /// <summary>
        /// 评论
        /// </summary>
        private void CommentClick()
        {
            // Dims the host frame behind the panel; Discuss_CloseClick resets it with 0 when the
            // panel closes.
            frameLayout.SetBackgroundResource(Resource.Color.QMUI_Black70);
            // Discuss is created new on each tap; its CloseClick drives the teardown in
            // Discuss_CloseClick.
            var fragment = new Discuss();
            fragment.CloseClick -= Discuss_CloseClick;
            fragment.CloseClick += Discuss_CloseClick;
            fragment.Arguments = new Bundle();
            // The request is stored under the name of CollectType.Intangible with DataId set to
            // this item's IntangibleId and PageInfo(0, 10).
            fragment.Arguments.PutSerializable(CollectType.Intangible.ToString(), new SerializableModel<InputCommentModel>
            (
                                       new InputCommentModel
                                       {
                                           IsBool = false,
                                           CommentId = "",
                                           DataId = ViewModel.Data.IntangibleId,
                                           CommentType = 7,
                                           Content = "",
                                           Page = new PageInfo(0, 10)
                                       }
                                   ));

            var config = GetService<TransitionConfigManager>()
                .WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            // Discuss replaces the content of frame_layout and is added to the back stack, so the
            // PopBackStack in Discuss_CloseClick removes it.
            ChildFragmentManager.BeginTransaction()
                .SetCustomAnimations(
                    config.Enter,
                    config.Exit, config.Popenter,
                    config.Popout)
                .Replace(Resource.Id.frame_layout, fragment).AddToBackStack(fragment.Class.SimpleName).Commit();
        }

        private void Discuss_CloseClick(object sender, bool e)
        {
            #region 关闭评论界面
            // A true argument means a comment was posted; the count is bumped locally and
            // RaiseAllPropertiesChanged refreshes the bound views without reloading.
            if (e)
            {
                ViewModel.Data.CommentsNum += 1;
                ViewModel.RaiseAllPropertiesChanged();
                Android.Widget.Toast.MakeText(Context, "评论成功~", ToastLength.Short).Show();
            }
            // Clears the dim background set in CommentClick.
            frameLayout.SetBackgroundResource(0);
            ChildFragmentManager.PopBackStack();
            // Closes the soft keyboard only when it is open.
            if (AndroidEx.IsKeybordShow(Context, View))
            {
                AndroidEx.CloseKeybord(Activity);
            }
            #endregion
        }
        private void BackClick()
        {
            PopBackStack();
        }

        /// <summary>
        /// Rows are recycled, so the handler is removed before being added again and the tag is
        /// overwritten with the row's current item.
        /// </summary>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<RelatedTipsInfo> e)
        {
            var viewHolder = e.Holder.ItemView;
            viewHolder.Click -= TipsClick;
            viewHolder.Click += TipsClick;
            viewHolder.CreateViewTag(e.DataContext);
            var video_image_view = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.imageView);
            // ImageUrl is cast to TempFileInfo so LoadImage can use it.
            video_image_view.LoadImage((TempFileInfo)e.DataContext.ImageUrl);
        }

        private void TipsClick(object sender, System.EventArgs e)
        {
            // Reads the item stored on the row by CreateViewTag to find which tip was tapped.
            var viewTag = sender.GetViewTag<RelatedTipsInfo>();
            var fragment = new Strategy_Details_Page()
            {
                Arguments = new Android.OS.Bundle()
            };
            // The TipsId of the tapped tip is the only parameter passed to the strategy detail
            // page.
            fragment.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Strategy_Details_Page.Model>()
            {
                ParameterValues = new Dictionary<string, string>
                {
                    {"TipsId",viewTag.Item.TipsId }
                }
            });
            StartFragment(fragment);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="reload"></param>
        private void LoadingData(bool reload = true)
        {
            // A reload resets to page 0; load-more advances the index before the request, e.g. 0
            // then 1 then 2, and a failed load-more steps the index back.
            if (reload)
            {
                ViewModel.InputData.page.Index = 0;
            }
            else
            {
                ViewModel.InputData.page.Index += 1;
            }
            // CallTokenServiceForFunction hands a token to the async body and routes failures to
            // the error callback.
            this.CallTokenServiceForFunction(async token =>
            {

                var client = HttpApi.CreateClient<ClientForPhoneApiIntangibleCulturaHeritage>(token);
                EntityInfo<IntangibleDetailsModel> result = await client.GetIntangibleCulturaHeritageDetailsAsync(ViewModel.InputData);
                // The result is applied inside recyclerView.Post so views are touched on the UI
                // thread; if recyclerView is already null, the result is dropped.
                recyclerView?.Post(() =>
                   {
                       // Data is replaced entirely, including the IsCollection and IsLikers flags
                       // that the click handlers read and flip.
                       ViewModel.Data = result.Data;
                       // Renders IntangibleContext as HTML with a style rule that centres figure
                       // elements.
                       webview.LoadingWebViewText(ViewModel.Data.IntangibleContext, $"figure{{margin:0px auto;display:block;}}");
                       if (result.Data.IsCollection)
                       {
                           shoucangImage.SetImageResource(Resource.Mipmap.common_detail_icon_shoucang_press);
                       }
                       else
                       {
                           shoucangImage.SetImageResource(Resource.Mipmap.common_detail_icon_shoucang_normal);
                       }

                       if (result.Data.IsLikers)
                       {
                           likerImage.SetImageResource(Resource.Mipmap.common_detail_icon_dianzan_press);
                       }
                       else
                       {
                           likerImage.SetImageResource(Resource.Mipmap.common_detail_icon_dianzan_normal);
                       }
                       // The header image is sized from the screen width.
                       int width = QMUIDisplayHelper.GetScreenWidth(Context);
                       Context.ImageViewStyle(imageView, result.Data.ImageUrl, width);

                       #region 相关资讯
                       // With no related tips the load ends here; on a reload the adapter keeps
                       // its current items, and on load-more FinishLoadMore(true) is still
                       // reported.
                       if (result.Data.RelatedTips.Count == 0)
                       {
                           HideDialog();
                           smartRefreshLayout?.FinishLoadMore(true);
                           return;
                       }
                       if (reload)
                       {
                           // A reload replaces ItemsSource with the new list and signals all of it
                           // as inserted from position 0.
                           recyclerView?.GetAdapter<MvxRecyclerAdapter<RelatedTipsInfo>>(adapter =>
                           {
                               adapter.ItemsSource = result.Data.RelatedTips;
                               adapter.NotifyItemRangeInserted(0, result.Data.RelatedTips.Count);
                           });
                       }
                       else
                       {
                           smartRefreshLayout?.FinishLoadMore(true);
                           // Appending works only when ItemsSource is a List; otherwise the new
                           // tips are ignored.
                           if (!(recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<RelatedTipsInfo>>().ItemsSource is List<RelatedTipsInfo> dataList))
                           {
                               return;
                           }
                           // Inserted rows start after the existing ones, e.g. 10 items plus 5 new
                           // gives NotifyItemRangeInserted(10, 5).
                           var startIndex = dataList.Count;

                           dataList.AddRange(result.Data.RelatedTips);
                           // ViewModel.Data was set to result.Data above, so this count equals the
                           // number of tips just appended.
                           recyclerView?.GetAdapter().NotifyItemRangeInserted(startIndex, ViewModel.Data.RelatedTips.Count);
                       }
                       #endregion
                       HideDialog();
                   });
            }, error =>
            {
                // A failed reload leaves the index at 0; a failed load-more steps it back, e.g. 2
                // to 1, so the next attempt asks for the same page.
                HideDialog();
                if (!reload)
                {
                    ViewModel.InputData.page.Index -= 1;
                    smartRefreshLayout?.FinishLoadMore(false);
                }
                error.ShowMsgForException(this, true);
            });
        }

        /// <summary>
        /// Called by SmartRefreshLayout when the user pulls up past the list end.
        /// </summary>
        public void OnLoadMore(IRefreshLayout p0)
        {
            LoadingData(false);
        }
    }
}
