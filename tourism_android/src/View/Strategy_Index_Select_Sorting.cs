/*
 * Shows a three-column grid of four fixed sort options and highlights the one whose Id matches the
 * SortingId kept in the shared global data. It reports the user's action through the CloseClick
 * event. OnCreateView builds the grid and adapter, and OnStart fills in the items. Each bound
 * holder wires its button and paints its border. A tap moves the highlight, writes the new
 * SortingId and raises CloseClick with the chosen Id as text, while a tap on the outer layout
 * raises it with an empty string. Free unhooks the close handler and disposes the views, so it
 * relies on OnCreateView having run.
 */
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using NetCore;
using System;
using System.Collections.Generic;
using TourismEmbedded.TourismWeb;
using tourism_android.MvxAdapterEx;
using Tourism.STD.Models.Phone.User;
using Tourism.STD.Models;
using tourism_android.Mvvm;
using tourism_android.Tool;
using MultiplePlatform;
using MultiplePlatform.Services;
using MultiplePlatform.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// 策划快速选中排序类型
    /// </summary>
    public class Strategy_Index_Select_Sorting : FragmentBase<Strategy_Index_Select_Sorting.Model>
    {
        /// <summary>
        /// 匹配对象
        /// </summary>
        public class Model : MvxViewModel
        {

        }

        /// <summary>
        /// One sort option; Id is the value compared with the global SortingId and sent as text
        /// through CloseClick.
        /// </summary>
        public class Data
        {
            public string Text { get; set; }

            public int Id { get; set; }
        }

        /// <summary>
        /// Remembers the currently highlighted button and its option Id so the next tap can clear
        /// that highlight.
        /// </summary>
        public class ButtonView
        {
            public int Id { get; set; }

            public Button Button { get; set; }
        }

        /// <summary>
        /// Starts with Id 0 and no Button; SelectClick checks Button for null before resetting it.
        /// </summary>
        private ButtonView buttonView = new ButtonView();

        RelativeLayout fragrment;
        RecyclerView recyclerView;
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.Strategy_Select_Sorting_Fragment, null);

            fragrment = view.FindViewById<RelativeLayout>(Resource.Id.relative_strategy_fragrment);
            // A tap on the surrounding layout raises CloseClick with an empty string, which tells
            // a plain dismissal apart from a choice.
            fragrment.Click += Close_Click;
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.RecyclerView);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            // Three columns, so the four options lay out as three in the first row and one below.
            recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(3, StaggeredGridLayoutManager.Vertical));
            recyclerView.SetAdapter(new MvxRecyclerAdapter<Data>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Strategy_Select_Sorting_item
            });
            // The bind handler is attached here, before OnStart supplies items, so every holder
            // created later gets wired.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<Data>>().MvxViewHolderBound += Sorting_OnAdapterBind;

            return view;
        }

        public override void OnStart()
        {
            base.OnStart();

            // Items are replaced on every start, so holders rebind and repaint their highlight
            // from the global data.
            GetLoadingData();
        }

        private void GetLoadingData()
        {
            // Ids 0 to 3 are what SortingId stores and what CloseClick reports; for example,
            // tapping the second option sends "1".
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<Data>>().ItemsSource = new List<Data>()
            {
                new Data(){ Text = "最新发布" , Id = 0 } ,
                new Data(){ Text = "收藏最多" , Id = 1 } ,
                new Data(){ Text = "评论最多" , Id = 2 } ,
                new Data(){ Text = "喜欢最多" , Id = 3 } ,
            };
            recyclerView.GetAdapter().NotifyDataSetChanged();
        }

        private void Sorting_OnAdapterBind(MvxViewHolderBoundEventArgs<Data> e)
        {
            var carid = e.Holder.ItemView.FindViewById<Button>(Resource.Id.btn_Strategy_Sort);
            // Removing before adding keeps exactly one handler per button when a recycled holder
            // is bound again.
            carid.Click -= SelectClick;
            carid.Click += SelectClick;
            // The tag carries the Data item so SelectClick can read its Id from the sender.
            carid.CreateViewTag(e.DataContext);

            var sort = this.GetGlobalData();
            // With no global info yet, the Id of the first item bound becomes the stored choice;
            // with the list order above that is normally Id 0.
            if (sort.GlobalInfo.IsNull())
            {
                sort.GlobalInfo = new GlobalDataInfo()
                {
                    SortingId = e.DataContext.Id,
                    TravelThemeId = new List<string>()
                };
            }

            // Only the stored choice is highlighted; other buttons are reset to the plain
            // background so recycled holders carry no old highlight.
            if (e.DataContext.Id == sort.GlobalInfo.SortingId)
            {
                SetBorderColor(carid, "#FFD164");
                // Records the highlighted button so a later tap on another option can reset it.
                this.buttonView.Id = e.DataContext.Id;
                this.buttonView.Button = carid;
            }
            else
            {
                SetBorderColor(carid, "#F7F9FA");
            }
        }

        /// <summary>
        /// Raises CloseClick with the tapped Id first, even when that option is already selected;
        /// only a different Id moves the highlight and updates SortingId.
        /// </summary>
        private void SelectClick(object sender, EventArgs e)
        {
            var tag = sender.GetViewTag<Data>();

            CloseClick?.Invoke(this, tag.Item.Id.ToString());

            if (this.buttonView?.Id != tag.Item.Id)
            {
                // Button is still null if no bound item has matched SortingId since this fragment
                // was created.
                if (!this.buttonView.Button.IsNull())
                { SetBorderColor(this.buttonView.Button, "#F7F9FA"); }
                this.buttonView = new ButtonView()
                {
                    Id = tag.Item.Id,
                    Button = sender as Button
                };
                SetBorderColor(this.buttonView.Button, "#FFD164");

                // Relies on GlobalInfo having been created during binding.
                this.GetGlobalData().GlobalInfo.SortingId = tag.Item.Id;
            }
        }

        /// <summary>
        /// Builds a new rounded rectangle whose 2-px stroke and fill share one colour, so the
        /// border and the face look alike; a fresh drawable per call keeps buttons from sharing
        /// background state.
        /// </summary>
        public void SetBorderColor(Button button, string color)
        {
            GradientDrawable gradientDrawable = new GradientDrawable();
            gradientDrawable.SetShape(ShapeType.Rectangle);
            gradientDrawable.SetStroke(2, Color.ParseColor(color));//边框宽度及颜色   
            gradientDrawable.SetCornerRadius(10);
            gradientDrawable.SetColor((int)Color.ParseColor(color));
            button.Background = gradientDrawable;
        }

        #region HOME Event
        public event EventHandler<string> CloseClick;
        #endregion

        #region 界面交互动作

        private void Close_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, "");
        }

        #endregion

        /// <summary>
        /// Unhooks the backdrop click before disposing it, then drops both view references.
        /// </summary>
        public override void Free()
        {
            fragrment.DisposeEx(T =>
            {
                T.Click -= Close_Click;
            });
            fragrment = null;
            recyclerView.DisposeEx();
            recyclerView = null;
        }

    }
}
