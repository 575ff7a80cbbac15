/*
 * Shows a horizontal strip of tour features handed in through the fragment arguments and reports
 * which one the user taps. OnCreateView copies the list from the "model" argument into the view
 * model and wires an MVVM recycler adapter. OnStart then pushes that list into the adapter, so
 * items appear only after the fragment starts. Each bound row loads its icon and carries its
 * FeatureInfo as a view tag, which the click handler reads back to raise GouItemClick with the
 * feature's id.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.IO;

using AndroidX.RecyclerView.Widget;
using NetStd.Interface.Entity;
using Tourism.STD.Models.Phone.Scenice;
using tourism_android.Controls;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using tourism_android.Mvvm;
using MultiplePlatform;
using MultiplePlatform.Tool;
using TourismEmbedded.TourismWeb;

using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Tourism.STD.Models.Phone.SceniceMap;

using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Media;
using Java.Interop;
using InputAtourArguments = tourism_android.View.Map.InputAtourArguments;
using AndroidX.CoordinatorLayout.Widget;
using Xamarin.Essentials;
using MultiplePlatform.Entity;

namespace tourism_android.View
{
    public class Atour : FragmentBase<Atour.ScenertModel>
    {
        private RecyclerView recyclerView;
        private InputAtourArguments inputTipsDetailsModel;
        /// <summary>
        /// Raised with the tapped feature's Item.Id; the sender is the tapped row view.
        /// </summary>
        public event EventHandler<string> GouItemClick;
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var views = this.BindingInflate(Resource.Layout.Atour, null);

            // The "model" argument must have been stored as a serializable InputAtourArguments;
            // its Model list becomes the view model's TourData.
            var t = base.Arguments.GetSerializable("model");
            inputTipsDetailsModel = t.IsNull() ? null : (InputAtourArguments)t;
            ViewModel.TourData = inputTipsDetailsModel.Model;
            recyclerView = views.FindViewById<RecyclerView>(Resource.Id.RecyclerView);
            // Horizontal orientation lays the features out side by side in one scrolling row.
            var layoutManager = new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Horizontal
            };
            recyclerView.SetLayoutManager(layoutManager);
            recyclerView.SetAdapter(new MvxRecyclerAdapter<FeatureInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Atour_Item
            });
            // The bound hook runs each time a holder is filled, including when a recycled holder
            // is reused for another item.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<FeatureInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;
            return views;
        }

        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<FeatureInfo> e)
        {
            ImageView imgView = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.Background);
            // Clearing the image first stops a recycled row from showing the previous item's
            // picture while the new icon loads.
            imgView.SetImageResource(0);
            imgView.RefreshDrawableState();
            imgView.LoadImage(e.DataContext.Icon);
            // Removing before adding keeps exactly one click handler on a holder, however many
            // times it is rebound.
            e.Holder.ItemView.Click -= SetAtourPoint;
            e.Holder.ItemView.Click += SetAtourPoint;
            // The tag is what SetAtourPoint reads back, so it must be refreshed on every bind to
            // match the row's current item.
            e.Holder.ItemView.CreateViewTag(e.DataContext);
        }

        private void SetAtourPoint(object sender, EventArgs e)
        {
            var t = ((Android.Views.View)sender).GetViewTag<FeatureInfo>();
            GouItemClick?.Invoke(sender, t.Item.Id);
        }
        public override void OnStart()
        {
            base.OnStart();
            GetLodingData();
        }
        /// <summary>
        /// Assigns the list stored during OnCreateView as the adapter's source and forces a full
        /// redraw; it runs on every OnStart.
        /// </summary>
        private void GetLodingData()
        {
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<FeatureInfo>>().ItemsSource = ViewModel.TourData;
            recyclerView.GetAdapter().NotifyDataSetChanged();
        }

        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
        }

        public class ScenertModel : MvxViewModel
        {

            private List<FeatureInfo> _TourData;
          public List<FeatureInfo> TourData
            {
                get { return _TourData; }
                set { SetProperty(ref _TourData, value); }
            }


        }



    }
}
