/*
 * Shows scenic cards for the current city in a CardView pager and reloads them when the city
 * service signals a change. OnCreateView hooks the pager's bind events and the city service's
 * Notify event; OnStart and each Notify call PullData. PullData fetches the city's cards through a
 * token-authorised API client and stores them in the view model's CardList. Free disposes the
 * pager and detaches from Notify, so the service stops calling back into this fragment.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AndroidX;

using NetStd.Interface.Entity;

using Tourism.STD.Models.Phone.Scenice;

using tourism_android.Controls;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using tourism_android.Mvvm;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MultiplePlatform.Entity;
using TourismEmbedded.TourismWeb;

using MvvmCross.Platforms.Android.Binding.BindingContext;

using MvvmCross.ViewModels;

namespace tourism_android.View
{
    public class Card_Main : FragmentBase<Card_Main.Model>
    {
        private CardView cardViewPager;
        public override void Free()
        {


            cardViewPager.DisposeEx();
            cardViewPager = null;
            MultiplePlatform.ServicesEx.CallCityService<Card_Main>(this).Notify -= Card_Main_Notify;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {


            var views = this.BindingInflate(Resource.Layout.Card_Main, null);

            cardViewPager = views.FindViewById<CardView>(Resource.Id.cardViewPager);
            // Each handler is removed before it is added, so recreating the view never leaves a
            // duplicate subscription.
            cardViewPager.OnCardViewBindItem -= CardViewPager_OnCardViewBindItem;
            cardViewPager.OnCardViewBindItem += CardViewPager_OnCardViewBindItem;
            cardViewPager.OnAdapterBind -= CardViewPager_OnAdapterBind;
            cardViewPager.OnAdapterBind += CardViewPager_OnAdapterBind;
            // The city service is shared beyond this fragment, which is why Free must undo this
            // subscription.
            ServicesEx.CallCityService<Card_Main>(this).Notify -= Card_Main_Notify;
            ServicesEx.CallCityService<Card_Main>(this).Notify += Card_Main_Notify;
            return views;
        }

        private void Card_Main_Notify(object sender,EventArgs e)
        {
            PullData();
        }

        /// <summary>
        /// Only SceniceInfo items get an image; anything else is skipped without error.
        /// </summary>
        private void CardViewPager_OnAdapterBind(object sender, MvxAdapterBindEventArgs<object> e)
        {
            SceniceInfo sceniceModel = e.Item as SceniceInfo;
            if (sceniceModel.IsNull())
            {
                return;
            }
            var image = e.View.FindViewById<OvalImageView>(Resource.Id.Item_CardScenic_Image);
            image.LoadImage(sceniceModel.ImageUrl);

        }

        /// <summary>
        /// For each SceniceModel card, its SceniceTypeArray becomes the nested items the card
        /// binds; other source items leave BindingItem unchanged.
        /// </summary>
        private void CardViewPager_OnCardViewBindItem(object sender, CardView.CardViewBindItemEventArgs e)
        {
            SceniceModel sceniceModel = e.SourceItem as SceniceModel;
            if(sceniceModel.IsNull())
            {
                return;
            }
            e.BindingItem = sceniceModel.SceniceTypeArray;
        }

        /// <summary>
        /// Shows a loading dialog, then runs the request once a token is available. On success the
        /// result's ListData replaces CardList and the dialog is hidden; on failure the exception
        /// is shown as a message instead.
        /// </summary>
        private void PullData()
        {
            ShowDialog("加载中...", 1);
            this.CallTokenServiceForFunction(async (MyTokenResponseInfo token) =>
            {
                ClientForPhoneApiScenice client = HttpApi.CreateClient<ClientForPhoneApiScenice>(token);
                // A null CityInfo passes a null AdCode to the request rather than stopping it.
                var res = await client.SceniceCardAsync(ServicesEx.CallCityService<Card_Main>(this).CityInfo?.AdCode);
                ViewModel.CardList = res.ListData;
                HideDialog();
            }, (Exception error) =>
            {

                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }
        public override void OnStart()
        {
            base.OnStart();
            PullData();

        }
        public class ModelItem
        {
            public string Name { get; set; }
        }
        public class Model : MvxViewModel
        {


            private List<SceniceModel> _CardList;
            public List<SceniceModel> CardList
            {
                get
                {
                    return _CardList;
                }
                set
                {
                    SetProperty(ref _CardList, value);
                }
            }
        }
    }
}
