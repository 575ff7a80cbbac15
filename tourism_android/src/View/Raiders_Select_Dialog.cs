/*
 * Presents a dialog with two three-column grids of filter options, travel days and travel themes,
 * fetched from the tips service, and keeps the user's picks in OutPutData1. OnCreateView restores
 * the previous picks from the serialized argument, wires the bind and click handlers, and starts
 * the first fetch. A travel day is a single choice, while themes toggle on and off. Every tap
 * changes OutPutData1 and calls PullData, and the reset adapters rebind all items so the bind
 * handlers repaint the highlighted buttons. Closing dismisses the dialog, and OnDestroy hands
 * OutPutData1 to the registered listener.
 */
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using System;
using System.Collections.Generic;
using System.Linq;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Tips;
using TourismEmbedded.TourismWeb;
using Color = Android.Graphics.Color;

namespace tourism_android.View
{
    /// <summary>
    /// The selection lives in OutPutData1 and goes back through IOnDateInputListener only when the
    /// dialog is destroyed, not on each tap.
    /// </summary>
    public class Raiders_Select_Dialog : DialogFragmentBase<Raiders_Select_Dialog.Model>
    {
        /// <summary>
        /// The opener sets this after calling Show; while it is null, OnDestroy reports nothing.
        /// </summary>
        public IOnDateInputListener OnDateInputListener;//选项卡监听
        /// <summary>
        /// Working copy of the picks: TravelDayArray holds the one chosen day and TravelThemeArray
        /// every chosen theme. Both bind handlers read it to decide which buttons to highlight.
        /// </summary>
        public OutPutData OutPutData1;//选择的结果缓存

        #region 结果类
        /// <summary>
        /// 输出数据
        /// </summary>
        public class OutPutData
        {
            /// <summary>
            /// 时间
            /// </summary>
            public TypeGuidName TravelDayArray { get; set; }

            /// <summary>
            /// 主题
            /// </summary>
            public List<TypeGuidName> TravelThemeArray { get; set; }
        }

        /// <summary>
        /// Implemented by Raiders to receive the final selection.
        /// </summary>
        public interface IOnDateInputListener
        {
            void DetailsOptions(OutPutData outPutData);
        }

        public void SetOnDateInputListener(IOnDateInputListener onDateInputListener)
        {
            OnDateInputListener = onDateInputListener;
        }

        /// <summary>
        /// Because the report happens here, any path that destroys the dialog, including the close
        /// button, delivers the current picks. The listener runs before the base teardown.
        /// </summary>
        public override void OnDestroy()
        {
            if (OnDateInputListener != null)
            {
                OnDateInputListener.DetailsOptions(OutPutData1);
            }

            base.OnDestroy();
        }
        #endregion

        #region ui属性

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private QMUIRoundButton close;

        /// <summary>
        /// 时间选项
        /// </summary>
        RecyclerView DateRecyclerView;

        /// <summary>
        /// 主题选项
        /// </summary>
        RecyclerView ThemeRecyclerView;

        #endregion ui属性

        #region 回收

        public override void Free()
        {
            // Removes the close button's click handler before the button is released.
            close.DisposeEx(close => close.Click -= Click);//取消
            close = null;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // No title bar; the dialog takes its look from the app's Dialog style.
            SetStyle(StyleNoTitle, Resource.Style.Dialog);
        }

        #endregion 回收

        #region 页面构建

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.Raiders_Select_Dialog, null);
            // The key is this class's simple name, the same key the opener uses with
            // PutSerializable.
            var serializable = Arguments.GetSerializable(Class.SimpleName);

            // When the argument is present, the previous picks are restored, so already chosen
            // buttons are highlighted on the first bind.
            OutPutData1 = serializable.IsNull() == false ?
                                       ((PublicFragmentSerializableMode.SerializableModel<OutPutData>)serializable).Model :
                                       new OutPutData();


            DateRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.select_dialog_date);
            DateRecyclerView.SetItemAnimator(new DefaultItemAnimator());
            // Three columns filled top to bottom; both grids use Raiders_Select_Item as their item
            // layout.
            DateRecyclerView.SetLayoutManager(new StaggeredGridLayoutManager(3, StaggeredGridLayoutManager.Vertical));
            DateRecyclerView.SetAdapter(new MvxRecyclerAdapter<TypeGuidName>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Raiders_Select_Item,
            });

            // Each bound day item goes through the Click overload that takes bind arguments; it
            // paints the item and attaches the single-choice tap handler.
            DateRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TypeGuidName>>().MvxViewHolderBound += Click;


            ThemeRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.select_dialog_theme);
            ThemeRecyclerView.SetItemAnimator(new DefaultItemAnimator());
            ThemeRecyclerView.SetLayoutManager(new StaggeredGridLayoutManager(3, StaggeredGridLayoutManager.Vertical));
            ThemeRecyclerView.SetAdapter(new MvxRecyclerAdapter<TypeGuidName>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Raiders_Select_Item,
            });

            // Each bound theme item goes through Click1, which paints the item and attaches the
            // toggle tap handler.
            ThemeRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TypeGuidName>>().MvxViewHolderBound += Click1;


            close = view.FindViewById<QMUIRoundButton>(Resource.Id.select_dialog_close_button);
            // The close button uses the other Click overload, which dismisses the dialog.
            close.Click += Click;


            // The first fetch fills both grids; until it finishes, they show no items.
            PullData();

            return view;
        }

        /// <summary>
        /// 主题项绑定数据
        /// </summary>
        private void Click1(MvxViewHolderBoundEventArgs<TypeGuidName> e)
        {
            var data = e.Holder.ItemView;

            var cityName_Button = data.FindViewById<QMUIRoundButton>(Resource.Id.city_name);
            // A theme counts as selected when any picked theme has the same Id. Matching by Id
            // rather than by object lets restored picks highlight items from freshly fetched
            // lists.
            if (OutPutData1.TravelThemeArray.FirstOrDefault(T => T.Id == e.DataContext.Id) != null)
            {
                // Selected items get an outline and text in the accent colour; unselected items
                // get a white fill and black text.
                cityName_Button.Background = SetGradStrokeColor("#796CFF");
                cityName_Button.SetTextColor(Color.ParseColor("#796CFF"));
            }
            else
            {
                cityName_Button.Background = SetGradColor("#ffffff");
                cityName_Button.SetTextColor(Color.ParseColor("#000000"));
            }

            cityName_Button.CreateViewTag(e.DataContext);
            // Unhooking before hooking keeps one handler on a rebound button. With two handlers, a
            // single tap would toggle twice and undo itself.
            cityName_Button.Click -= CityName_Click;
            cityName_Button.Click += CityName_Click;
        }

        /// <summary>
        /// 添加边框
        /// </summary>
        private GradientDrawable SetGradStrokeColor(string color)
        {
            // Builds a rectangle with 10 px corners and a 4 px border in the given colour; no fill
            // colour is set.
            GradientDrawable drawable = new GradientDrawable();//定义一个shape
            drawable.SetShape(ShapeType.Rectangle);//这里还可以设置圆（oval）椭圆（ring）等形状
            drawable.SetCornerRadius(10);//设置圆角
            drawable.SetStroke(4, Color.ParseColor(color));//设置边框

            return drawable;
        }

        /// <summary>
        /// Same rounded rectangle as SetGradStrokeColor, but filled with the given colour and
        /// without a border.
        /// </summary>
        private GradientDrawable SetGradColor(string color)
        {
            GradientDrawable drawable = new GradientDrawable();//定义一个shape
            drawable.SetShape(ShapeType.Rectangle);//这里还可以设置圆（oval）椭圆（ring）等形状
            drawable.SetCornerRadius(10);//设置圆角
            drawable.SetColor(Color.ParseColor(color));

            return drawable;
        }

        /// <summary>
        /// 主题点击事件
        /// </summary>
        private void CityName_Click(object sender, EventArgs e)
        {
            var data = ((QMUIRoundButton)sender).GetViewTag<TypeGuidName>();

            if (data.IsNull())
            {
                return;
            }

            // Toggles by Id: a theme that is already picked is removed, otherwise it is added, so
            // tapping twice leaves the list as it was.
            var item = OutPutData1.TravelThemeArray.FirstOrDefault(T => T.Id == data.Item.Id);
            if (item != null)
            {
                OutPutData1.TravelThemeArray.Remove(item);
            }
            else
            {
                OutPutData1.TravelThemeArray.Add(data.Item);
            }

            // PullData fetches the options again, and resetting the adapters rebinds every item;
            // that rebind is how the new highlight appears.
            PullData();
        }

        /// <summary>
        /// 时间项绑定事件
        /// </summary>
        private void Click(MvxViewHolderBoundEventArgs<TypeGuidName> e)
        {
            var cityName_Button = e.Holder.ItemView.FindViewById<QMUIRoundButton>(Resource.Id.city_name);

            // Only the day whose Id equals the picked day's Id is highlighted.
            if (OutPutData1.TravelDayArray.Id == e.DataContext.Id)
            {
                cityName_Button.Background = SetGradStrokeColor("#796CFF");
                cityName_Button.SetTextColor(Color.ParseColor("#796CFF"));
            }
            else
            {
                cityName_Button.Background = SetGradColor("#ffffff");
                cityName_Button.SetTextColor(Color.ParseColor("#000000"));
            }

            cityName_Button.CreateViewTag(e.DataContext);
            cityName_Button.Click -= View_Click;
            cityName_Button.Click += View_Click;
        }

        /// <summary>
        /// 时间点击事件
        /// </summary>
        private void View_Click(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<TypeGuidName>();

            if (viewTag.IsNull())
            {
                return;
            }

            // Replaces the previous day, so at most one day is picked at a time.
            OutPutData1.TravelDayArray = viewTag.Item;
            PullData();
        }

        /// <summary>
        /// 页面关闭
        /// </summary>
        private void Click(object sender, EventArgs e)
        {
            Console.WriteLine(1);
            // Dismissal leads to OnDestroy, which reports the picks. This variant does not throw
            // when the host has already saved its state.
            DismissAllowingStateLoss();
        }

        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
        }
        #endregion

        #region 拉取数据
        private void PullData()
        {
            // The filter options need no input, so each call fetches the full day and theme lists
            // again.
            this.CallTokenServiceForFunction(async token =>
            {
                var client = token.CreateClient<ClientForPhoneApiTips>();
                var result = await client.FiltrateTipsAsync();
                // Posted to the day grid so the adapters are changed on the UI thread; the null
                // checks skip the update when a grid is missing.
                DateRecyclerView?.Post(() =>
                {
                    // Storing the result in the view model raises a change notification before the
                    // lists are handed to the adapters.
                    ViewModel.TipsFiltrateInfo = result.Data;

                    DateRecyclerView?.GetAdapter<MvxRecyclerAdapter<TypeGuidName>>(adapter =>
                    {
                        adapter.ItemsSource = ViewModel.TipsFiltrateInfo.TravelDayArray;
                        // The old items are replaced, so the whole data set is reported as changed.
                        adapter.NotifyDataSetChanged();
                    });

                    ThemeRecyclerView?.GetAdapter<MvxRecyclerAdapter<TypeGuidName>>(adapter =>
                    {
                        // The theme grid gets the same full replacement, which rebinds every theme
                        // through Click1.
                        adapter.ItemsSource = ViewModel.TipsFiltrateInfo.TravelThemeArray;
                        adapter.NotifyDataSetChanged();
                    });
                });
            }, error =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        /// <summary>
        /// 选择模型
        /// </summary>
        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            /// <summary>
            /// The last fetched filter options; each PullData replaces them.
            /// </summary>
            private TipsFiltrateInfo _tipsFiltrateInfo;

            /// <summary>
            /// 缓存数据
            /// </summary>
            public TipsFiltrateInfo TipsFiltrateInfo
            {
                get => _tipsFiltrateInfo;
                set => SetProperty(ref _tipsFiltrateInfo, value);
            }
        }
        #endregion
    }
}
