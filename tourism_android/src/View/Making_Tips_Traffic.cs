/*
 * Shows a grid of traffic types for the user to pick one, and reports the choice through the
 * CloseClick event. OnCreateView builds the view model from TrafficType.GetList and takes the
 * starting selection from the fragment arguments. It then hooks the adapter's bind event, which
 * colours each cell by comparing its Id with Select. Tapping a cell updates Select and redraws the
 * grid. Submit raises CloseClick with Select, while the backdrop tap and the countermand command
 * raise -1.
 */
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using tourism_android.Model;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using ViewGroup = Android.Views.ViewGroup;
using Android.Views;
using Android.Widget;

namespace tourism_android.View
{
    public class Making_Tips_Traffic : FragmentBase<Making_Tips_Traffic.Model>
    {
        public class Model : MvxViewModel
        {
            MvxCommand _CountermandClick;
            public MvxCommand CountermandClick { get { return _CountermandClick; } set { SetProperty(ref _CountermandClick, value); } }
            MvxCommand _SubmitClick;
            public MvxCommand SubmitClick { get { return _SubmitClick; } set { SetProperty(ref _SubmitClick, value); } }

            List<tourism_android.Model.TrafficModel> _ThemeData;
            public List<tourism_android.Model.TrafficModel> ThemeData { get { return _ThemeData; } set { SetProperty(ref _ThemeData, value); } }

            /// <summary>
            /// Holds a TrafficModel.Id, not a list position; each cell is highlighted by comparing
            /// its Id against this value.
            /// </summary>
            int _Select;
            public int Select { get { return _Select; } set { SetProperty(ref _Select, value); } }
        }

        LinearLayout fragrment;
        RecyclerView traffic;


        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.Making_Tips_Traffic, null);

            fragrment = view.FindViewById<LinearLayout>(Resource.Id.fragrment);
            fragrment.Click += Close_Click;


            int layout = Resource.Layout.Making_Tips_Traffic_Item;

            ViewModel = new Model()
            {
                CountermandClick = new MvxCommand(CountermandClick),
                SubmitClick = new MvxCommand(SubmitClick),
                ThemeData = TrafficType.GetList(),
            };
            var argument = Arguments.GetSerializable(Class.SimpleName);
            // With no argument stored under the class's simple name, the selection starts at 0.
            // Otherwise the argument is cast to SerializableModel<int> and its Model becomes the
            // preselected Id.
            ViewModel.Select = argument.IsNull() ? 0 : ((PublicFragmentSerializableMode.SerializableModel<int>)(object)argument).Model;

            traffic = view.FindViewById<RecyclerView>(Resource.Id.traffic);
            traffic.SetItemAnimator(new DefaultItemAnimator());
            // A span of 3 lays the traffic types out in three columns.
            traffic.SetLayoutManager(new GridLayoutManager(Context, 3));
            // The adapter starts with an empty source; the real list is assigned only after the
            // bind handler is attached.
            traffic.SetAdapter(new MvxRecyclerAdapter<tourism_android.Model.TrafficModel>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = layout,
                ItemsSource = new List<tourism_android.Model.TrafficModel>()
            });

            // Removing the handler before adding it keeps exactly one subscription, even if this
            // method runs again.
            traffic.GetAdapter().ConvertAdapter<tourism_android.MvxAdapterEx.MvxRecyclerAdapter<tourism_android.Model.TrafficModel>>().MvxViewHolderBound -= SortingTheme_OnAdapterBind;
            traffic.GetAdapter().ConvertAdapter<tourism_android.MvxAdapterEx.MvxRecyclerAdapter<tourism_android.Model.TrafficModel>>().MvxViewHolderBound += SortingTheme_OnAdapterBind;
            traffic.GetAdapter().ConvertAdapter<tourism_android.MvxAdapterEx.MvxRecyclerAdapter<tourism_android.Model.TrafficModel>>().ItemsSource = ViewModel.ThemeData;
            traffic.GetAdapter().NotifyDataSetChanged();

            return view;
        }

        public event EventHandler<int> CloseClick;
        void Close_Click(object sender, EventArgs e)
        {
            // -1 tells the listener that nothing was chosen, so it differs from any selected Id.
            CloseClick?.Invoke(this, -1);
        }

        void SubmitClick()
        {
            CloseClick?.Invoke(this, ViewModel.Select);
        }
        void CountermandClick()
        {
            CloseClick?.Invoke(this, -1);
        }

        void SortingTheme_OnAdapterBind(MvxViewHolderBoundEventArgs<tourism_android.Model.TrafficModel> e)
        {
            var Theme = e.Holder.ItemView.FindViewById<QMUIRoundLinearLayout>(Resource.Id.Theme);
            var Icon = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.Icon);
            Icon.SetImageResource(e.DataContext.Image);
            var TextView = e.Holder.ItemView.FindViewById<Android.Widget.TextView>(Resource.Id.TextView);
            // If ViewModel is null, the comparison is false and every cell is drawn grey.
            if (e.DataContext.Id == ViewModel?.Select)
            {
                TextView.SetTextColor(Color.ParseColor("#4D7DF9"));
                Icon.SetColorFilter(Color.ParseColor("#4D7DF9"));
            }
            else
            {
                TextView.SetTextColor(Color.ParseColor("#666666"));
                Icon.SetColorFilter(Color.ParseColor("#666666"));
            }
            // Recycled cells are bound many times, so the old handler is removed before adding it
            // again to avoid stacked clicks.
            Theme.Click -= ThemeSelectClick;
            Theme.Click += ThemeSelectClick;
            // The tag carries the bound item, so ThemeSelectClick can read it back from the
            // sender.
            Theme.CreateViewTag(e.DataContext);
        }
        void ThemeSelectClick(object sender, EventArgs e)
        {
            var View = sender.GetViewTag<TrafficModel>();
            ViewModel.Select = View.Item.Id;
            // A full refresh repaints both the previously selected cell and the new one.
            traffic.GetAdapter().NotifyDataSetChanged();
        }


        public override void OnStart()
        {
            base.OnStart();
        }

        public override void Free()
        {
            // The backdrop click handler is detached before the layout is disposed, and both view
            // fields are cleared afterwards.
            fragrment.DisposeEx(T => { T.Click -= Close_Click; });
            fragrment = null;
            traffic.DisposeEx();
            traffic = null;
        }
    }
}
