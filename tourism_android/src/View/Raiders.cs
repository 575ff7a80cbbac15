/*
 * Shows a horizontally scrolling, scaled carousel of travel tips for the current city and lets the
 * user narrow it by travel day and themes. OnStart builds an InputTipsModel request, and PullData
 * fetches tips through the token service, then posts a fresh pager adapter onto the UI thread.
 * Tapping the filter area opens Raiders_Select_Dialog with the last confirmed selection. When that
 * dialog is destroyed it calls DetailsOptions, which copies the choice into the request and the
 * view model and reloads. A city change notification rewrites the request's CityCode and reloads
 * as well, and Free detaches the handlers that OnCreateView attached.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Widget;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Tmall.Ultraviewpager;
using Com.Tmall.Ultraviewpager.Transformer;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using NetCore;
using System;
using tourism_android.Controls;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Tips;
using TourismEmbedded.TourismWeb;
using static Android.Views.View;
using Color = Android.Graphics.Color;
using Drawable = Android.Graphics.Drawables.Drawable;


using QMUIRadiusImageView = Com.Qmuiteam.Qmui.Widget.QMUIRadiusImageView2;

namespace tourism_android.View
{
    /// <summary>
    /// 出发页
    /// </summary>
    public class Raiders : FragmentBase<Raiders.Model>, Raiders_Select_Dialog.IOnDateInputListener
    {
        #region ui属性

        /// <summary>
        /// Carousel that receives a new MvxPagerAdapter on every PullData; Free sets it to null,
        /// and PullData checks for that before touching it.
        /// </summary>
        private UltraViewPager ultraView;

        /// <summary>
        /// 选择出发地框
        /// </summary>
        private LinearLayout select_raiders;

        /// <summary>
        /// 筛选结果
        /// </summary>
        private LinearLayout raiders_show;

        /// <summary>
        /// 重新选择
        /// </summary>
        private TextView reelection;

        /// <summary>
        /// 显示筛选框
        /// </summary>
        private QMUILinkTextView selecttext;

        #endregion ui属性

        #region 筛选项的缓存属性

        /// <summary>
        /// 请求对象
        /// </summary>
        private InputTipsModel InputTipsModel { get; set; }

        #endregion 筛选项的缓存属性

        /// <summary>
        /// Each clickable view first loses its RaidersClick handler and is then released, and its
        /// field is nulled so a late PullData callback finds no pager to update.
        /// </summary>
        public override void Free()
        {
            select_raiders.DisposeEx(select_raiders => select_raiders.Click -= RaidersClick);//选择出发地框
            select_raiders = null;

            raiders_show.DisposeEx();//请求框
            raiders_show = null;

            reelection.DisposeEx(reelection => reelection.Click -= RaidersClick);//重新选择
            reelection = null;

            selecttext.DisposeEx(selecttext => selecttext.Click -= RaidersClick);//显示筛选结果
            selecttext = null;

            ultraView.DisposeEx();//视图
            ultraView = null;

            // Matches the subscription made in OnCreateView, so the city service stops calling
            // Raiders_Notify on this freed fragment.
            this.CallCityService().Notify -= Raiders_Notify;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.RaidersLayout, null);

            // Removing before adding keeps exactly one subscription when the view is created again
            // for the same fragment instance.
            this.CallCityService().Notify -= Raiders_Notify;
            this.CallCityService().Notify += Raiders_Notify;

            ultraView = view.FindViewById<UltraViewPager>(Resource.Id.raiders_ultraviewpager);

            ultraView.SetScrollMode(UltraViewPager.ScrollMode.Horizontal);//水平滚动
            // With 0.75f each page takes three quarters of the pager width, leaving room for the
            // neighbouring pages to show at the sides.
            ultraView.SetMultiScreen(0.75f); //设置多屏效果
            ultraView.SetAutoMeasureHeight(true);//设置支持match_parent

            //缩放效果
            using var ultraScaleTransformer = new UltraScaleTransformer();
            // The false argument keeps the normal drawing order, and the scale transformer shrinks
            // the pages beside the centred one.
            ultraView.SetPageTransformer(false, ultraScaleTransformer);

            select_raiders = view.FindViewById<LinearLayout>(Resource.Id.starategy_map_select_address_select_address);//选择地区层
            raiders_show = view.FindViewById<LinearLayout>(Resource.Id.starategy_map_select_address_show);//筛选层

            reelection = view.FindViewById<TextView>(Resource.Id.starategy_map_select_address_reelction);//重新选择
            // The reselect link, the empty selection box and the selection text all open the same
            // filter dialog.
            reelection.Click += RaidersClick;
            select_raiders.Click += RaidersClick;


            selecttext = view.FindViewById<QMUILinkTextView>(Resource.Id.starategy_map_select_address_select_address_text);//当前选择
            selecttext.Click += RaidersClick;


            return view;
        }

        /// <summary>
        /// Fired by the city service; the request takes the current CityCode before reloading.
        /// </summary>
        private void Raiders_Notify(object sender, EventArgs e)
        {
            // Before OnStart has built the request there is nothing to update, so only the reload
            // runs.
            if (InputTipsModel != null)
            {
                InputTipsModel.CityCode = this.CallCityService().CityInfo?.AdCode;
            }
            PullData();
        }

        #region 列表绑定事件

        /// <summary>
        /// 列表绑定
        /// </summary>
        private void Raiders_OnAdapterBind(object sender, MvxAdapterBindEventArgs<TipsInfoForPhone> e)
        {
            // Runs for each page the pager binds: it fills both images and the favourite icon from
            // the item, then tags the page with the item for the click handler.
            using var OvalImageView = e.View.FindViewById<Controls.OvalImageView>(Resource.Id.raiders_item_image);
            OvalImageView.LoadImage(e.Item.TipsBaImage);

            using var QMUIRadiusImageView = e.View.FindViewById<QMUIRadiusImageView>(Resource.Id.raiders_item_image_head);
            QMUIRadiusImageView.LoadImage(e.Item.ProducerHeadImage);

            var imageExtend = e.View.FindViewById<ImageView>(Resource.Id.raiders_item_image_extend);
            // A filled heart marks a collected tip, and an outlined heart marks one that is not
            // collected.
            if (e.Item.IsCollect)
            {
                imageExtend.SetImageResource(Resource.Drawable.round_favorite_24);
            }
            else
            {
                imageExtend.SetImageResource(Resource.Drawable.round_favorite_border_24);
            }

            // The tag carries the bound item, so View_Click can read the tip id straight from the
            // clicked view.
            e.View.CreateViewTag(e.Item);
            // Unhooking first matters because a page view can be bound more than once; otherwise
            // each bind would add another handler, and one tap would open several detail pages.
            e.View.Click -= View_Click;
            e.View.Click += View_Click;
        }

        /// <summary>
        /// 点击详情
        /// </summary>
        private void View_Click(object sender, System.EventArgs e)
        {
            var viewTag = sender.GetViewTag<TipsInfoForPhone>();

            var map = new Starategy_Map() { Arguments = new Bundle() };

            // The tip id is stored under the key that Starategy_Map itself exposes, so the detail
            // page can read it back from its own Arguments.
            map.Arguments.PutString(map.Key, viewTag.Item.TipsId);
            StartFragment(map);
        }

        #endregion 列表绑定事件

        /// <summary>
        /// Rebuilds the request on every start: page 0 with size 10, the themes picked earlier, and
        /// the travel day kept in the view model.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            // The theme ids from the previous request survive this rebuild, while a first start
            // begins with an empty list. A null TravelDayId becomes an empty string. For example,
            // after picking day X and themes A and B and coming back, the request holds page 0/10,
            // themes [A, B] and day X.
            InputTipsModel = new InputTipsModel()
            {
                Page = new PageInfo(0, 10),
                CityCode = this.CallCityService().CityInfo?.AdCode,
                TravelThemeIdArray = InputTipsModel?.TravelThemeIdArray ?? new(),
                TravelDayId = ViewModel.TravelDayId.IsNull() ? string.Empty : ViewModel.TravelDayId,
            };

            PullData();
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        private void PullData()
        {
            // The request runs with a token, and any failure goes to the error callback, which
            // shows the exception message on this fragment.
            this.CallTokenServiceForFunction(async token =>
            {
                var client = token.CreateClient<ClientForPhoneApiTips>();
                var result = await client.PullTipsAsync(InputTipsModel);

                // The await may finish off the UI thread or after the view is gone. The update is
                // therefore posted to the view, skipped when View is null, and skipped again if
                // Free has already nulled the pager.
                View?.Post(() =>
                {
                    if (ultraView.IsNull())
                    {
                        return;
                    }

                    // Every load replaces the adapter with a new one and attaches the bind handler
                    // to it, so the pages of each load get their images and click handling.
                    ultraView.SetAdapterForViewPager(new MvxPagerAdapter<TipsInfoForPhone>(Context, BindingContext.ConvertToAndroid())
                    {
                        ItemTemplateId = Resource.Layout.Raiders_Item,
                        ItemsSource = result.ListData
                    }).OnAdapterBind += Raiders_OnAdapterBind;
                });
            }, error =>
            {
                // The true flag is passed through unchanged to ShowMsgForException together with
                // this fragment.
                error.ShowMsgForException(this, true);
            });
        }

        /// <summary>
        /// 筛选框
        /// </summary>
        private void RaidersClick(object sender, EventArgs e)
        {
            // Each tap creates a new dialog. It receives OutPutDataValue, the last confirmed
            // selection, under the dialog class's simple name, which is the key the dialog reads
            // back in OnCreateView.
            var map = new Raiders_Select_Dialog()
            {
                Arguments = new Bundle()
            };
            map.Arguments.PutSerializable(map.Class.SimpleName, new SerializableModel<Raiders_Select_Dialog.OutPutData>(OutPutDataValue));
            Activity.SupportFragmentManager.BeginTransaction().Remove(map).Commit();
            map.Show(Activity.SupportFragmentManager, map.Class.SimpleName);
            // Once filtering has been opened, the empty selection box is hidden and the result row
            // is shown in its place.
            select_raiders.Visibility = ViewStates.Gone;
            raiders_show.Visibility = ViewStates.Visible;
            // Registering this fragment means the dialog's OnDestroy will deliver its selection to
            // DetailsOptions.
            map.SetOnDateInputListener(this);
        }

        #region 选项卡值获取

        /// <summary>
        /// Filter summary for binding. Each setter goes through SetProperty, so bound views are
        /// notified; OnStart reuses TravelDayId when it rebuilds the request.
        /// </summary>
        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            private string _Date;
            private string _ThemeArray;
            private string _TravelDayId;
            /// <summary>
            /// 时间
            /// </summary>
            public string Date { get => _Date; set => SetProperty(ref _Date, value); }

            /// <summary>
            /// 主题
            /// </summary>
            public string ThemeArray { get => _ThemeArray; set => SetProperty(ref _ThemeArray, value); }

            /// <summary>
            /// 时间
            /// </summary>
            public string TravelDayId { get => _TravelDayId; set => SetProperty(ref _TravelDayId, value); }
        }

        /// <summary>
        /// 选项卡返回值
        /// </summary>
        private Raiders_Select_Dialog.OutPutData OutPutDataValue = new()
        {
            TravelDayArray = new TypeGuidName(),
            TravelThemeArray = new()
        };

        /// <summary>
        /// 值处理
        /// </summary>
        public void DetailsOptions(Raiders_Select_Dialog.OutPutData outPutData)
        {
            // A null result changes nothing. Otherwise the old theme ids and theme text are
            // cleared first, so the dialog's selection replaces them rather than adding to them.
            if (!outPutData.IsNull())
            {
                InputTipsModel.TravelThemeIdArray = new();
                ViewModel.ThemeArray = "";
                InputTipsModel.TravelDayId = outPutData.TravelDayArray.Id;
                ViewModel.TravelDayId = outPutData.TravelDayArray.Id;
                ViewModel.Date = outPutData.TravelDayArray.Name;
                // Each theme adds its id to the request and its name plus a comma to the display
                // text. Themes named A and B give the text A,B, with a trailing comma.
                outPutData.TravelThemeArray.ForEach(T =>
                {
                    InputTipsModel.TravelThemeIdArray.Add(T.Id);
                    ViewModel.ThemeArray += T.Name + ",";
                });


                // Kept so that the next RaidersClick opens the dialog with this selection already
                // marked.
                OutPutDataValue = outPutData;
                // Reloads the carousel with the new day and themes; the page stays at 0 with size
                // 10, as set in OnStart.
                PullData();
            }
        }

        #endregion 选项卡值获取
    }
}
