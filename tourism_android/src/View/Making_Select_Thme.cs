/*
 * A theme picker fragment that shows every available theme type as a button in a three-column
 * grid, lets the user toggle them, and reports the result through the CloseClick event.
 * OnCreateView builds the model from a serialized argument, or from empty lists when there is
 * none, then points the adapter at the full theme list. Each bound button carries its item as a
 * view tag, and tapping it adds the item to SelectThemeList or removes it, then repaints. Submit
 * returns the selected items looked up in the full list, while cancel and a tap on the outer
 * layout return an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.Tips;

namespace tourism_android.View
{
    public class Making_Select_Thme : FragmentBase<Making_Select_Thme.Model>
    {
        LinearLayout fragrment;
        /// <summary> 
        /// 回收列表 
        /// </summary> 
        RecyclerView themeRecyclerView;

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.Making_Select_Theme_Fragment, null);
            fragrment = view.FindViewById<LinearLayout>(Resource.Id.AddAStroke_Fragment);
            fragrment.Click += Close_Click;
            var item_template_id = Resource.Layout.Making_Select_Theme_Items;

            // The caller must store a SerializableModel<ThemeModel> under the fragment's class
            // simple name; anything else stored under that key makes the cast below throw.
            var arguments = Arguments.GetSerializable(Class.SimpleName);
            // With no argument, both lists start empty, so the grid shows nothing and Submit
            // returns an empty list.
            Model model = new Model
            {
                CountermandClick = new MvxCommand(() => CountermandClick()),
                SubmitClick = new MvxCommand(() => SubmitClick()),
                ThemeData = !arguments.IsNull() ? ((PublicFragmentSerializableMode.SerializableModel<ThemeModel>)arguments).Model : new ThemeModel
                {
                    SelectThemeList = new List<TipsForThemeTypeInfo>(),
                    TipsForThemeTypeList = new List<TipsForThemeTypeInfo>()
                }
            };
            ViewModel = model;


            themeRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.GridView);
            themeRecyclerView.SetItemAnimator(new DefaultItemAnimator());
            // Three buttons per row.
            themeRecyclerView.SetLayoutManager(new GridLayoutManager(Context, 3));
            // The adapter starts with an empty source; the real list is assigned a few lines
            // below, after the bind handler is attached.
            themeRecyclerView.SetAdapter(new MvxRecyclerAdapter<TipsForThemeTypeInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = item_template_id,
                ItemsSource = new List<TipsForThemeTypeInfo>(),
            });

            // Removing the handler before adding it keeps exactly one subscription, so each bind
            // styles a button once.
            themeRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsForThemeTypeInfo>>().MvxViewHolderBound -= otTraceability_OnAdapterBind;
            themeRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsForThemeTypeInfo>>().MvxViewHolderBound += otTraceability_OnAdapterBind;
            themeRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TipsForThemeTypeInfo>>().ItemsSource = ViewModel.ThemeData.TipsForThemeTypeList;
            themeRecyclerView.GetAdapter().NotifyDataSetChanged();

            return view;
        }


        /// <summary>
        /// Output order follows SelectThemeList, and selections whose Id has no match in the full
        /// list are skipped. For example, if ids 5 and 2 are selected and the full list holds only
        /// 2, the result is that single item, taken from TipsForThemeTypeList.
        /// </summary>
        private void SubmitClick()
        {
            //根据选择的类型获取类型详情
            var tipsForThemeTypeInfoList = new List<TipsForThemeTypeInfo>();
            foreach (var item in ViewModel.ThemeData.SelectThemeList)
            {
                var obj = ViewModel.ThemeData.TipsForThemeTypeList.FirstOrDefault(T => T.Id == item.Id);
                if (obj.IsNull()) continue;
                tipsForThemeTypeInfoList.Add(obj);
            }
            CloseClick?.Invoke(this, tipsForThemeTypeInfoList);
        }

        private void CountermandClick()
        {
            CloseClick?.Invoke(this, new List<TipsForThemeTypeInfo>());
        }

        /// <summary>
        /// Runs each time a holder is bound, including recycled ones, so every setting here must be
        /// reapplied each time.
        /// </summary>
        private void otTraceability_OnAdapterBind(MvxViewHolderBoundEventArgs<TipsForThemeTypeInfo> e)
        {
            var themeName = e.Holder.ItemView.FindViewById<Button>(Resource.Id.Funbutton);
            themeName.Text = e.DataContext.Name;
            // Fixed width of 230 pixels.
            themeName.SetWidth(230);
            // Detaching before attaching stops a recycled button from collecting one more handler
            // on each rebind.
            themeName.Click -= ThemeSelectClick;
            themeName.Click += ThemeSelectClick;
            // The tag holds the item that ThemeSelectClick reads back, so it has to be replaced on
            // every bind.
            themeName.CreateViewTag(e.DataContext);
            // A recycled button is first reset to the unselected colour, then only selected items
            // get the highlight.
            SetBorderColor(themeName, "#F7F9FA");
            // Items are matched by Id rather than by reference, so a selected copy still
            // highlights its button.
            foreach (var item in ViewModel.ThemeData.SelectThemeList)
            {
                if (e.DataContext.Id == item.Id)
                {
                    SetBorderColor(themeName, "#FFD164");
                }
            }
        }
        /// <summary>
        /// 选择类型
        /// </summary>
        private void ThemeSelectClick(object sender, EventArgs e)
        {
            // The tag set at bind time identifies which theme the tapped button now shows.
            var tag = ((Button)sender).GetViewTag<TipsForThemeTypeInfo>();
            var obj = ViewModel.ThemeData.SelectThemeList.FirstOrDefault(T => T.Id == tag.Item.Id);
            if (!obj.IsNull())
            {

                // Deselecting replaces the list with a filtered copy that drops every entry with
                // this Id, while selecting adds to the existing list.
                ViewModel.ThemeData.SelectThemeList = ViewModel.ThemeData.SelectThemeList.Where(T => T.Id != tag.Item.Id).ToList();
                SetBorderColor((Button)sender, "#F7F9FA");
            }
            else
            {
                ViewModel.ThemeData.SelectThemeList.Add(tag.Item);
                SetBorderColor((Button)sender, "#FFD164");
            }

        }
        /// <summary>
        /// Builds a new rounded rectangle whose 2-pixel stroke and fill share the same colour, so
        /// the whole button takes that colour; #FFD164 marks a selected theme and #F7F9FA an
        /// unselected one.
        /// </summary>
        public void SetBorderColor(Button button, string color)
        {
            GradientDrawable buttonDrawable = new GradientDrawable();
            buttonDrawable.SetShape(ShapeType.Rectangle);
            buttonDrawable.SetStroke(2, Android.Graphics.Color.ParseColor(color)); //border stroke width & color
            buttonDrawable.SetCornerRadius(10f);
            buttonDrawable.SetColor(Android.Graphics.Color.ParseColor(color));
            button.Background = buttonDrawable;
        }

        /// <summary>
        /// Always carries a list, empty on cancel or outside tap, never null.
        /// </summary>
        public event EventHandler<List<TipsForThemeTypeInfo>> CloseClick;
        private void Close_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, new List<TipsForThemeTypeInfo>());
        }

        /// <summary>
        /// 主题模型
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// 关闭
            /// </summary>
            MvxCommand _CountermandClick;
            public MvxCommand CountermandClick { get => _CountermandClick; set => SetProperty(ref _CountermandClick, value); }

            MvxCommand _SubmitClick;
            public MvxCommand SubmitClick { get => _SubmitClick; set => SetProperty(ref _SubmitClick, value); }


            /// <summary>
            /// 主题数据
            /// </summary>
            private ThemeModel _ThemeData;
            public ThemeModel ThemeData { get => _ThemeData; set => SetProperty(ref _ThemeData, value); }


        }

        /// <summary>
        /// 主题数据
        /// </summary>
        public class ThemeModel
        {
            /// <summary>
            /// The full set of themes shown in the grid, and the source that Submit looks
            /// selections up in.
            /// </summary>
            public List<TipsForThemeTypeInfo> TipsForThemeTypeList { get; set; }
            /// <summary>
            /// The current selection, kept free of duplicate Ids by ThemeSelectClick.
            /// </summary>
            public List<TipsForThemeTypeInfo> SelectThemeList { get; set; }
        }


        public override void OnStart()
        {

            base.OnStart();
        }

        /// <summary>
        /// Detaches the outer layout's click handler before disposing it; both view fields are null
        /// afterwards, so nothing may use them after Free.
        /// </summary>
        public override void Free()
        {
            fragrment.DisposeEx(T => T.Click -= Close_Click);
            fragrment = null;


            themeRecyclerView.DisposeEx();
            themeRecyclerView = null;

        }
    }
}
