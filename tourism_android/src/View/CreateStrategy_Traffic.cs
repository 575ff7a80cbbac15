/*
 * Shows a dialog that lets the user pick one transport option from a fixed list, drawn as
 * image-and-label chips in a float layout. OnStart loads the options and draws them. Clicking a
 * chip's image or label stores its Typeid in trafficType and redraws every chip, so only the
 * chosen one shows its selected image and highlight color. Tapping layoutTraffic raises
 * TrafficClick with the chosen Typeid as text, and tapping the outer fragrment area raises
 * CloseClick. Free disposes the held views and clears their fields.
 */
namespace tourism_android.View
{
    using System.Collections.Generic;
    using Android.Content;
    using Android.Graphics;
    using Android.Graphics.Drawables;
    using Android.OS;
    using Android.Util;
    using Android.Views;
    using Android.Widget;
    using Com.Qmuiteam.Qmui.Util;
    using Com.Qmuiteam.Qmui.Widget;
    using Com.Qmuiteam.Qmui.Widget.Roundwidget;
    using Com.Qmuiteam.Qmui.Widget.Textview;
    using System;
    using AndroidX.RecyclerView.Widget;
    using Com.Qmuiteam.Qmui.Widget.Roundwidget;
    using tourism_android.Mvvm;
    using MvvmCross.Platforms.Android.Binding.BindingContext;
    using tourism_android.MvxAdapterEx;
    using MvvmCross.Binding.BindingContext;
    using Android.Content.PM;
    using Android.Net;
    using Platform = Xamarin.Essentials.Platform;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using Application = Android.App.Application;
    using AndroidX.AppCompat.App;

    using AndroidX.RecyclerView.Widget;

    using MvvmCross.ViewModels;
    using tourism_android.Mvvm;

    /// <summary>
    /// Keeps the chosen option in trafficType, which each chip redraw compares with
    /// DiffModel.Typeid to decide how that chip is drawn.
    /// </summary>
    public class CreateStrategy_Traffic : DialogFragmentBase<CreateStrategy_Traffic.Model>
    {
        /// <summary>
        /// One selectable option. YesImage and NoImage are resource ids for its selected and
        /// unselected icons. GetLondingData sets each Typeid equal to the option's list index, and
        /// the index lookups into model further down rely on that.
        /// </summary>
        public class DiffModel
        {
            public string Name { get; set; }
            public int YesImage { get; set; }
            public int NoImage { get; set; }
            public int Typeid { get; set; }
        }

        public class Model : MvxViewModel
        {
            private List<DiffModel> _Data;
            /// <summary>
            /// SetProperty raises change notification only when a different list is assigned;
            /// changes made inside the list raise none.
            /// </summary>
            public List<DiffModel> Data { get => _Data; set => SetProperty(ref _Data, value); }
        }

        private QMUIRoundLinearLayout layoutTraffic;
        private LinearLayout fragrment;
        private RecyclerView trafficRecycler;
        /// <summary>
        /// Starts empty, so SetLableData draws nothing until GetLondingData replaces this list.
        /// </summary>
        private List<DiffModel> model = new List<DiffModel>();
        private QMUIFloatLayout labeFloatLayout;
        /// <summary>
        /// Typeid of the chosen option. As an int field it starts at 0, so the first option shows
        /// as chosen until a click changes it.
        /// </summary>
        private int trafficType;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.createstrategy_traffic, null);
            layoutTraffic = view.FindViewById<QMUIRoundLinearLayout>(Resource.Id.layoutTraffic);
            // Detaching before attaching leaves at most one ShowTraffic subscription on this view.
            layoutTraffic.Click -= ShowTraffic;
            layoutTraffic.Click += ShowTraffic;
            fragrment =  view.FindViewById<LinearLayout>(Resource.Id.fragrment);
            fragrment.Click -= Close_Click;
            fragrment.Click += Close_Click;
            labeFloatLayout = view.FindViewById<QMUIFloatLayout>(Resource.Id.labeFloatLayout);

            return view;
        }

        /// <summary>
        /// Rebuilds every chip: it clears the float layout, then adds one horizontal container per
        /// option with the image first and the label second. For each option, Typeid == trafficType
        /// picks YesImage and the highlight color, and any other value picks NoImage and the grey
        /// color. It runs after each selection, so the whole set is redrawn.
        /// </summary>
        private void SetLableData()
        {
            // An empty list returns before the layout is cleared, so any chips already shown stay.
            if(model.Count == 0)
            {
                return;
            }
            Console.WriteLine(model);
            labeFloatLayout?.RemoveAllViews();
            foreach (var item in model)
            {
                // Chip height is 36 dp converted to pixels for the current screen density. The
                // padding and minimum sizes set below are raw pixel values.
                LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, QMUIDisplayHelper.Dp2px(this.Context, 36));
                LinearLayout linearLayout = new LinearLayout(this.Context);
                linearLayout.SetMinimumWidth(80);
                linearLayout.SetMinimumHeight(30);
                linearLayout.SetPadding(40, 20, 40, 20);
                linearLayout.Orientation = Orientation.Horizontal;
                linearLayout.SetGravity(GravityFlags.CenterHorizontal);
                linearLayout.SetBackgroundColor(Color.ParseColor("#F7F9FA"));
                labeFloatLayout?.AddView(linearLayout,layoutParams);
                LinearLayout.LayoutParams ImageParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, QMUIDisplayHelper.Dp2px(this.Context, 36));
                QMUISpanTouchFixTextView qmuiSpanTouchFixTextView = new QMUISpanTouchFixTextView(this.Context);

                qmuiSpanTouchFixTextView.Text = item.Name;
                // Tags the view with its option so the click handlers can find out which option
                // was tapped.
                qmuiSpanTouchFixTextView.CreateViewTag(item);
                if(trafficType == item.Typeid)
                {
                    qmuiSpanTouchFixTextView.SetTextColor(Color.ParseColor("#4D7DF9"));
                }
                else
                {
                    qmuiSpanTouchFixTextView.SetTextColor(Color.ParseColor("#666666"));
                }
                qmuiSpanTouchFixTextView.SetTextSize(ComplexUnitType.Sp, 14);
                qmuiSpanTouchFixTextView.Click -= Texttraffic_Click;
                qmuiSpanTouchFixTextView.Click += Texttraffic_Click;
                qmuiSpanTouchFixTextView.SetPadding(10, 0, 0, 0);
                ImageView imageView = new ImageView(this.Context);
                if (trafficType == item.Typeid)
                {
                    imageView.SetImageResource(item.YesImage);
                }
                else
                {
                    imageView.SetImageResource(item.NoImage);
                }
                imageView.SetPadding(0, 0, 10, 0);
                imageView.SetAdjustViewBounds(true);
                imageView.SetMaxHeight(50);
                imageView.SetMaxWidth(50);
                imageView.SetMinimumWidth(50);
                imageView.SetMinimumHeight(50);
                imageView.CreateViewTag(item);
                imageView.Click -= Imagetraffic_Click;
                imageView.Click += Imagetraffic_Click;
                linearLayout?.AddView(imageView, ImageParams);
                linearLayout?.AddView(qmuiSpanTouchFixTextView, ImageParams);
            }
        }

        /// <summary>
        /// Reads the tagged option, stores its Typeid and redraws. For example, tapping the fourth
        /// chip sets trafficType to 3, and the redraw gives only that chip YesImage and the
        /// highlight color.
        /// </summary>
        private void Imagetraffic_Click(object sender, EventArgs e)
        { 
            var viewtag = sender.GetViewTag<DiffModel>();
            var Item = viewtag.Item;
            trafficType = Item.Typeid;
            SetLableData();
        }

        /// <summary>
        /// Behaves the same as an image click, so tapping either part of a chip selects it.
        /// </summary>
        private void Texttraffic_Click(object sender, EventArgs e)
        {
            var ItemTextView = sender as QMUISpanTouchFixTextView;
            var viewtag = sender.GetViewTag<DiffModel>();
            var Item = viewtag.Item;
            trafficType = Item.Typeid;
            SetLableData();
        }

        /// <summary>
        /// Row binding handler: each row is first drawn unselected, and the row with Typeid 0 is
        /// then highlighted as the default. The row's layout is tagged for InfoLayout_Click.
        /// Indexing model by Typeid only works while Typeid equals list position.
        /// </summary>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<DiffModel> obj)
        {
            var trafficImage = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.trafficImage);
            trafficImage.SetImageResource(model[obj.DataContext.Typeid].NoImage);
            using (var trafficText = obj.Holder.ItemView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.trafficText))
            {
                trafficText.SetTextColor(Color.ParseColor("#666666"));
                if (obj.DataContext.Typeid == 0)
                {
                    trafficImage.SetImageResource(model[obj.DataContext.Typeid].YesImage);
                    trafficText.SetTextColor(Color.ParseColor("#4D7DF9"));
                }
                using (var layoutTraffic = obj.Holder.ItemView.FindViewById<QMUIRoundLinearLayout>(Resource.Id.layoutTraffic))
                {
                    layoutTraffic.CreateViewTag(obj.DataContext);
                    layoutTraffic.Click -= InfoLayout_Click;
                    layoutTraffic.Click += InfoLayout_Click;
                }
            }
        }

        /// <summary>
        /// Walks the recycler's child views, treating child index i as option model[i]. The child
        /// whose index equals the tapped Typeid gets YesImage and the highlight color, and every
        /// other child gets NoImage and grey. The selection is stored only after the loop.
        /// </summary>
        private void InfoLayout_Click(object sender, EventArgs e)
        {
            var ItemLayout = sender as View;
            var viewtag = sender.GetViewTag<DiffModel>();
            var Item = viewtag.Item;
            for (int i = 0; i < trafficRecycler.ChildCount; i++)
            {
                if (Item.Typeid != i)
                {
                    using (var layoutTraffic = trafficRecycler.GetChildAt(i).FindViewById<QMUIRoundLinearLayout>(Resource.Id.layoutTraffic))
                    {
                        var trafficImage = layoutTraffic.FindViewById<ImageView>(Resource.Id.trafficImage);
                        trafficImage.SetImageResource(model[i].NoImage);
                        using (var trafficText = layoutTraffic.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.trafficText))
                        {
                            trafficText.SetTextColor(Color.ParseColor("#666666"));
                        }
                    }
                    continue;
                }
                using (var layoutTraffic = trafficRecycler.GetChildAt(i).FindViewById<QMUIRoundLinearLayout>(Resource.Id.layoutTraffic))
                {
                    var trafficImage = layoutTraffic.FindViewById<ImageView>(Resource.Id.trafficImage);
                    trafficImage.SetImageResource(model[i].YesImage);
                    using (var trafficText = layoutTraffic.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.trafficText))
                    {
                        trafficText.SetTextColor(Color.ParseColor("#4D7DF9"));
                    }
                }
            }
            trafficType = Item.Typeid;
        }

        /// <summary>
        /// Every start reloads the list and redraws. trafficType is not reset here, so a selection
        /// made earlier is kept across stop and start.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            GetLondingData();
            SetLableData();
        }

        /// <summary>
        /// Replaces model with six fixed options whose Typeid runs from 0 to 5 in list order. Two
        /// of the entries share the same image ids.
        /// </summary>
        private void GetLondingData()
        {
            model = new List<DiffModel>()
                {
                    new DiffModel(){Name="飞机",Typeid=0,YesImage=Resource.Mipmap.ic_plane_s,NoImage=Resource.Mipmap.ic_plane_n},
                    new DiffModel(){Name="高铁",Typeid=1,YesImage=Resource.Mipmap.ic_train_s,NoImage=Resource.Mipmap.ic_train_n},
                    new DiffModel(){Name="自驾",Typeid=2,YesImage=Resource.Drawable.icon_rentcar_s,NoImage=Resource.Mipmap.icon_rentcar_n},
                    new DiffModel(){Name="大巴",Typeid=3,YesImage=Resource.Drawable.icon_bus_s,NoImage=Resource.Mipmap.icon_bus_n},
                    new DiffModel(){Name="租车",Typeid=4,YesImage=Resource.Drawable.icon_rentcar_s,NoImage=Resource.Mipmap.icon_rentcar_n},
                    new DiffModel(){Name="轮船",Typeid=5,YesImage=Resource.Mipmap.ic_ship_s,NoImage=Resource.Mipmap.ic_ship_n},
                };
        }

        /// <summary>
        /// Raised with 0 when the outer area is tapped. Closing the dialog is left to the
        /// subscriber.
        /// </summary>
        public  event EventHandler<int> CloseClick;

        void Close_Click(object sender, EventArgs e)
        {
            this.CloseClick?.Invoke(this,0);
        }

        void ShowTraffic(object sender, EventArgs e)
        {
            // Passes an empty string as the sender instead of this fragment. The argument is
            // trafficType in decimal text, for example "3".
            this.TrafficClick?.Invoke("", trafficType.ToString());
        }

        public event EventHandler<string> TrafficClick;

        /// <summary>
        /// Each field is null-checked before disposal and then set to null, so calling Free twice
        /// does not dispose a view twice.
        /// </summary>
        public override void Free()
        {
            this.layoutTraffic?.DisposeEx();
            this.layoutTraffic = null;
            this.trafficRecycler?.DisposeEx();
            this.trafficRecycler = null;
            this.fragrment?.DisposeEx();
            this.fragrment = null;
        }
    }
}
