/*
 * Shows knowledge cards for the current city in a CardView, reloading on every OnStart and
 * whenever the city service raises Notify. PullData fetches one KnowledgeModel through a
 * token-based client and stores it as the single entry of Model.CardList.
 * CardViewPager_OnCardViewBindItem then hands that model's KnowledgeArray to the card view, and
 * CardViewPager_OnAdapterBind loads each KnowledgeInfoForPhone image. Free removes the Notify
 * subscription made in OnCreateView.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using tourism_android.Controls;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.Index;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    using View = Android.Views.View;

    public class Index_Knowledge_Detail : FragmentBase<Index_Knowledge_Detail.Model>
    {

        private CardView cardViewPager;

        /// <summary>
        /// Pairs with OnCreateView: it removes the Notify handler that OnCreateView added.
        /// </summary>
        public override void Free()
        {
            cardViewPager.DisposeEx();
            cardViewPager = null;
            ServicesEx.CallCityService<Index_Knowledge_Detail>(this).Notify -= Index_Knowledge_Detail_Notify;
        }

        protected override View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            View view = this.BindingInflate(Resource.Layout.layout_knowledgedetailview, null);
            cardViewPager = view.FindViewById<CardView>(Resource.Id.cardviewpager);
            // Each handler is removed before it is added, so recreating the view leaves one
            // subscription instead of stacking duplicates; removing a handler that is not attached
            // does nothing.
            cardViewPager.OnCardViewBindItem -= CardViewPager_OnCardViewBindItem;
            cardViewPager.OnCardViewBindItem += CardViewPager_OnCardViewBindItem;
            cardViewPager.OnAdapterBind -= CardViewPager_OnAdapterBind;
            cardViewPager.OnAdapterBind += CardViewPager_OnAdapterBind;
            ServicesEx.CallCityService<Index_Knowledge_Detail>(this).Notify -= Index_Knowledge_Detail_Notify;
            ServicesEx.CallCityService<Index_Knowledge_Detail>(this).Notify += Index_Knowledge_Detail_Notify;
            return view;
        }

        private void Index_Knowledge_Detail_Notify(object sender, EventArgs e)
        {
            this.PullData();
        }

        private void CardViewPager_OnAdapterBind(object sender, MvxAdapterEx.MvxAdapterBindEventArgs<object> e)
        {
            // Items that are not KnowledgeInfoForPhone are left unbound.
            if (!(e.Item is KnowledgeInfoForPhone Item))
                return;
            // The using disposes the managed wrapper for the image view once LoadImage returns.
            using (var imgLogo = e.View.FindViewById<OvalImageView>(Resource.Id.oimgbg))
            {
                imgLogo.LoadImage(Item.ImageUrl);
            }
        }

        private void CardViewPager_OnCardViewBindItem(object sender, CardView.CardViewBindItemEventArgs e)
        {
            // Only KnowledgeModel sources are expanded, and their KnowledgeArray becomes what the
            // card binds to.
            if (!(e.SourceItem is KnowledgeModel KM))
                return;
            e.BindingItem = KM.KnowledgeArray;
        }

        private void PullData()
        {
            // The dialog is hidden at the end of the success path.
            this.ShowDialog("加载中...", 1);
            ToolEx.CallTokenServiceForFunction<Index_Knowledge_Detail>(this, async (token) =>
            {
                var apiIndex = HttpApi.CreateClient<ClientForPhoneApiIndex>(token);
                // The null-conditional passes a null AdCode when the city service has no CityInfo.
                var getInfo = await apiIndex.PullKnowledgesAsync(ServicesEx.CallCityService<Index_Knowledge_Detail>(this).CityInfo?.AdCode);
                // A new list is assigned instead of changing the old one, so SetProperty sees a
                // different value and raises the change notification.
                this.ViewModel.CardList = new List<KnowledgeModel>()
                {
                    getInfo.Data
                };
                this.HideDialog();
            }, (error) =>
            {
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }
        /// <summary>
        /// Reloads on every start, in addition to the reloads triggered by Notify.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            this.PullData();
        }
        public class Model : MvxViewModel
        {
            private List<KnowledgeModel> _CardList;
            public List<KnowledgeModel> CardList
            {
                set
                {
                    this.SetProperty(ref this._CardList, value);
                }
                get
                {
                    return this._CardList;
                }
            }
            string  kid;
            public string Kid
            {
                get => kid;
                set => this.SetProperty(ref kid, value);
            }
            /// <summary>
            /// Reads the kid entry from the navigation bundle; Data is indexed directly, so a
            /// missing key throws KeyNotFoundException.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                Kid = parameters.Data["kid"];
            }
        }
    }
}
