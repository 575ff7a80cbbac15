/*
 * Shows a searchable, paged list of tips filtered by a category type. When an item is tapped, it
 * hands that item back to the target fragment as a one-entry track list. OnCreateView builds the
 * list, the adapter, the search box, the refresh layout and a fresh view model from the Day/Type
 * arguments. OnStart, search-box events and pull-to-refresh call GetLondingData to reload page 0,
 * and load-more asks for the next page. Results are posted to the UI thread, where they either
 * replace or extend the adapter's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Util;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform.Tool;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using NetCore;
using NetStd.Interface.Entity;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Tips;
using TourismEmbedded.TourismWeb;
using SearchView = AndroidX.AppCompat.Widget.SearchView;

namespace tourism_android.View
{
    public class CreateStrategy_Add_Search : Mvvm.FragmentBase<CreateStrategy_Add_Search.Model>,
        SearchView.IOnQueryTextListener,
        Android.Views.View.IOnTouchListener,
        Android.Views.View.IOnClickListener,
        IOnRefreshListener,
        IOnLoadMoreListener
    {
        private RecyclerView scenicRecyclerView;
        private SmartRefreshLayout smartRefreshLayout;
        private SearchView mSearchView;

        /// <summary>
        /// Nulls each view field after DisposeEx, so later callbacks in GetLondingData, which use
        /// null-conditional access, skip them instead of touching released views.
        /// </summary>
        public override void Free()
        {
            scenicRecyclerView.DisposeEx(); scenicRecyclerView = null;
            smartRefreshLayout.DisposeEx(); smartRefreshLayout = null;

            mSearchView.DisposeEx(); mSearchView = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var result = this.BindingInflate(Resource.Layout.CreateStrategy_Add_Search, null);
            // The arguments bundle is keyed by this class's simple name; when nothing is stored
            // there, SerializableModel becomes null.
            var args = Arguments.GetSerializable(Class.SimpleName);
            ViewModel.SerializableModel = args.IsNull() ? null : ((tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<Data>)args).Model;

            scenicRecyclerView = result.FindViewById<RecyclerView>(Resource.Id.multipleTypeRecyclerView);
            scenicRecyclerView.HasFixedSize = true;
            scenicRecyclerView.NestedScrollingEnabled = false;
            scenicRecyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false
            });
            SetSerachStyle(result);

            MvxRecyclerAdapter<TipsAllInfoForPhone> mvxAdapter = new MvxRecyclerAdapter<TipsAllInfoForPhone>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.CreateStrategy_Add_Search_One
            };
            // Removing the handler before adding it keeps exactly one subscription to the bind
            // event.
            mvxAdapter.MvxViewHolderBound -= RecyclerView_OnAdapterBind;
            mvxAdapter.MvxViewHolderBound += RecyclerView_OnAdapterBind;
            scenicRecyclerView.SetAdapter(mvxAdapter);

            smartRefreshLayout = result.FindViewById<SmartRefreshLayout>(Resource.Id.smartRefreshLayout);
            smartRefreshLayout?.SetOnRefreshListener(this);
            smartRefreshLayout?.SetOnLoadMoreListener(this);

            // This replaces the whole view model, including the SerializableModel set earlier.
            // Paging starts at index 0 with empty search text, and SearchBack is bound to
            // BackClick.
            ViewModel = new Model
            {
                SerializableModel = args.IsNull() ? null : ((tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<Data>)args).Model,
                SearchBack = new MvxCommand(BackClick),
                Data = new TipsCityInfoForPhone(),
                InputData = new InputTipsAddSearchInfoForPhone
                {
                    PageInfo = new PageInfo(0, 10),
                    TextContent = "",
                }
            };
            return result;
        }

        void SetSerachStyle(Android.Views.View view)
        {
            mSearchView = view.FindViewById<SearchView>(Resource.Id.serachView);
            // SetIconifiedByDefault(false) below keeps the field expanded; clearing focus here
            // avoids an initial focus on the box.
            mSearchView.ClearFocus();
            Android.Views.View plate = mSearchView.FindViewById(Resource.Id.search_plate);
            // The search plate is looked up by framework id and only recoloured when it exists.
            if (!plate.IsNull())
            {
                plate.SetBackgroundColor(Color.Transparent);
            }
            ImageView searchIcon = mSearchView.FindViewById<ImageView>(Resource.Id.search_mag_icon);
            searchIcon.SetImageResource(Resource.Drawable.search);

            mSearchView.SetOnSearchClickListener(this);
            mSearchView.SetOnTouchListener(this);
            mSearchView.SetOnQueryTextListener(this);
            mSearchView.SetIconifiedByDefault(false);
            mSearchView.SetOnClickListener(this);
            mSearchView.Enabled = false;
            // The TextView wrapper is disposed at the end of the block; the arrow icon inside is
            // resized to 12dp converted to pixels.
            using (var et = mSearchView.FindViewById<TextView>(Resource.Id.search_src_text))
            {
                //设置输入框提示文字样式
                et.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);
                ImageView arrowBtn = mSearchView.FindViewById<ImageView>(Resource.Id.search_arrow);
                arrowBtn.LayoutParameters.Width = QMUIDisplayHelper.Dp2px(Context, 12);
                arrowBtn.LayoutParameters.Height = QMUIDisplayHelper.Dp2px(Context, 12);
            }
        }

        void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<TipsAllInfoForPhone> obj)
        {
            var linearLayout = obj.Holder.ItemView.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundLinearLayout>(Resource.Id.linearLayout);
            // Stores the bound item on the row layout so Layout_Click can read it back with
            // GetViewTag.
            linearLayout.CreateViewTag(obj.DataContext);
            // Holders are rebound on reuse, so the handler is removed before it is added to keep
            // one Click handler per row.
            linearLayout.Click -= Layout_Click;
            linearLayout.Click += Layout_Click;

        }

        void Layout_Click(object sender, EventArgs e)
        {
            var view = sender.GetViewTag<TipsAllInfoForPhone>();
            var intent = new Intent();
            // Builds a fresh single-entry list: Day comes from the arguments (cast to short),
            // Title falls back to "", each pick gets a new Guid as TipTracksId, and Spending
            // starts at 0.
            ViewModel.TipsAddModel = new List<CreateTrackInfo>();
            ViewModel.TipsAddModel.Add(new CreateTrackInfo
            {
                Day = (short)ViewModel.SerializableModel.Day,
                Title = view.Item.InfoName??"",
                Spending = 0,
                TipTracksId = Guid.NewGuid().ToString(),
                Remarks = "",
                Lat = view.Item.Lat,
                Lng = view.Item.Lng,
                Image = view.Item.InfoImage,
                SaId = view.Item.InfoId,
                Address = view.Item.InfoAddress,
                CityName = view.Item.CityName
            });
            intent.PutExtra("Data", new tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<List<CreateTrackInfo>>(ViewModel.TipsAddModel));
            // Passes CreateStrategy_Add.ResultCode as the request code and this class's ResultCode
            // (321) as the result code, with the list under the "Data" extra.
            TargetFragment?.OnActivityResult(CreateStrategy_Add.ResultCode, ResultCode, intent);

            Activity.CloseKeybord();
            FragmentManager.PopBackStack();
        }

        public override void OnStart()
        {
            base.OnStart();
            GetLondingData();
        }

        /// <summary>
        /// With reload, Index goes back to 0; otherwise it advances one page. Example: after a
        /// reload Index is 0, and two load-mores make it 2. If the second load-more fails, the
        /// error path returns Index to 1, so the next load-more asks for page 2 again.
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
            // The category type from the arguments is sent with every request.
            ViewModel.InputData.InfoType = ViewModel.SerializableModel.Type;
            this.CallTokenServiceForFunction<CreateStrategy_Add_Search>(async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiTips>(token);
                var result = await client.GetTipInfoWithSearchListAsync(ViewModel.InputData);
                // UI work is posted to the fragment's view; if the view is gone, the result is
                // dropped.
                View?.Post(() =>
                {
                    // An empty page stops the load-more spinner. On a reload it also ends the
                    // refresh and shows the empty list; otherwise the current list and Data stay.
                    if (result.Data.InfoList.Count == 0)
                    {
                        HideDialog();
                        if (reload)
                        {
                            ViewModel.Data = result.Data;
                            smartRefreshLayout?.FinishRefresh(true);
                            scenicRecyclerView?.GetAdapter<MvxRecyclerAdapter<TipsAllInfoForPhone>>(adapter =>
                            {
                                adapter.ItemsSource = ViewModel.Data.InfoList;
                            });
                        }
                        smartRefreshLayout?.FinishLoadMore(true);
                        return;
                    }
                    // A non-empty page becomes Data. On reload the adapter's source is replaced
                    // with it; on load-more it is appended.
                    ViewModel.Data = result.Data;
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        scenicRecyclerView?.GetAdapter<MvxRecyclerAdapter<TipsAllInfoForPhone>>(adapter =>
                        {
                            adapter.ItemsSource = ViewModel.Data.InfoList;
                            adapter.NotifyItemRangeInserted(0, ViewModel.Data.InfoList.Count);
                        });
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // Appending happens only when the adapter's source is a
                        // List<TipsAllInfoForPhone>. Example: 10 rows shown and a 10-item page
                        // arrive, so index is 10, the page is added, and rows 10–19 are announced
                        // as inserted.
                        if (!(scenicRecyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsAllInfoForPhone>>().ItemsSource as List<TipsAllInfoForPhone>).IsNull())
                        {
                            int index = (scenicRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsAllInfoForPhone>>().ItemsSource as List<TipsAllInfoForPhone>).Count;
                            (scenicRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsAllInfoForPhone>>().ItemsSource as List<TipsAllInfoForPhone>).AddRange(ViewModel.Data.InfoList);
                            scenicRecyclerView?.GetAdapter().NotifyItemRangeInserted(index, ViewModel.Data.InfoList.Count);
                        }

                    }
                });
            }, error =>
            {
                // The page index is rolled back only for load-more. A reload already sits at 0.
                if (!reload)
                {
                    ViewModel.InputData.PageInfo.Index--;
                }
                // Both spinners are stopped as failed, because the error path does not track which
                // one started.
                smartRefreshLayout?.FinishRefresh(false);
                smartRefreshLayout?.FinishLoadMore(false);
                error.ShowMsgForException(this, true);
            });
        }

        /// <summary>
        /// SerializableModel is a plain property without change notification; the others go through
        /// SetProperty so bindings see replacements.
        /// </summary>
        public class Model : MvxViewModel
        {
            public Data SerializableModel { get; set; }
            private TipsCityInfoForPhone _Data;
            public TipsCityInfoForPhone Data
            {
                get => _Data;
                set => SetProperty(ref _Data, value);
            }

            private MvxCommand _SearchBack;
            public MvxCommand SearchBack
            {
                get => _SearchBack;
                set => SetProperty(ref _SearchBack, value);
            }

            private List<CreateTrackInfo> _TipsAddModel;
            public List<CreateTrackInfo> TipsAddModel
            {
                get => _TipsAddModel;
                set => SetProperty(ref _TipsAddModel, value);
            }

            private InputTipsAddSearchInfoForPhone _InputData;
            public InputTipsAddSearchInfoForPhone InputData
            {
                get => _InputData;
                set => SetProperty(ref _InputData, value);
            }
        }

        /// <summary>
        /// Runs through the SearchBack command: closes the keyboard, then leaves this fragment.
        /// </summary>
        void BackClick()
        {
            FoldUpKeyboard();
            PopBackStack();
        }

        /// <summary>
        /// Sent as the result code in Layout_Click.
        /// </summary>
        public static int ResultCode { get; } = 321;

        public void FoldUpKeyboard()
        {
            Activity.CloseKeybord();
        }

        public void OnClick(Android.Views.View v)
        {

        }

        /// <summary>
        /// Each touch event the search view delivers here reloads page 0 and closes the keyboard.
        /// Returning true consumes the event.
        /// </summary>
        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            GetLondingData();
            Activity.CloseKeybord();
            return true;
        }

        /// <summary>
        /// Every text change stores the new text and reloads from page 0.
        /// </summary>
        public bool OnQueryTextChange(string newText)
        {
            ViewModel.InputData.TextContent = newText;
            GetLondingData();
            return true;
        }

        /// <summary>
        /// Reloads page 0 with the text already stored by OnQueryTextChange, then closes the
        /// keyboard.
        /// </summary>
        public bool OnQueryTextSubmit(string newText)
        {
            GetLondingData();
            Activity.CloseKeybord();
            return true;
        }

        public void OnRefresh(IRefreshLayout p0)
        {
            GetLondingData();
        }

        /// <summary>
        /// The only caller that passes false, so it is the only path that advances the page.
        /// </summary>
        public void OnLoadMore(IRefreshLayout p0)
        {
            GetLondingData(false);
        }

        /// <summary>
        /// Day becomes the track's Day in Layout_Click, and Type becomes the request's InfoType.
        /// </summary>
        public class Data
        {
            public int Day { get; set; }

            public int Type { get; set; }
        }
    }
}
