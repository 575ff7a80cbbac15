/*
 * Shows a filter panel with three grids of option buttons for themes, spending and days, built
 * from condition lists passed in the fragment arguments. The chosen ids are kept in the app's
 * global data as TravelThemeId, TravelMoneyId and TravelDayId. Each adapter bind callback reads
 * that global data to decide which button to highlight. Each click handler updates both the global
 * ids and selectModel, which remembers the highlighted Button objects so the previously chosen one
 * can be greyed. Spending and day allow one choice, while themes allow several, with the empty-id
 * theme acting as an exclusive choice. Submit, reset and a tap on the root layout all raise
 * CloseClick: submit and reset pass "Screening", and the tap passes "".
 */
using Android.Graphics.Drawables;
using AndroidX.RecyclerView.Widget;
using MultiplePlatform;
using MvvmCross.Binding.Attributes;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models;

namespace tourism_android.View
{

    /// <summary>
    /// 攻略首页筛选
    /// </summary>
    public class Strategy_Index_Select_Screening : FragmentBase<Strategy_Index_Select_Screening.Model>
    {
        /// <summary>
        /// Starts with non-null ButtonView members so the bind and click handlers can assign Id and
        /// Button without creating them first; ResetClick replaces the whole object.
        /// </summary>
        private SelectModel selectModel = new SelectModel
        {
            DayButtonView = new ButtonView(),
            SpendButtonView = new ButtonView(),
            ThemeButtonView = new System.Collections.Generic.List<ButtonView>()
        };

        /// <summary>
        /// View model whose two commands are created in OnCreateView; SetProperty raises a
        /// property-change notification, so bindings see the commands once they are assigned.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _ResetClick;
            public MvxCommand ResetClick { get => _ResetClick; set => SetProperty(ref _ResetClick, value); }

            private MvxCommand _SubmitClick;
            public MvxCommand SubmitClick { get => _SubmitClick; set => SetProperty(ref _SubmitClick, value); }
        }

        /// <summary>
        /// Tracks which buttons are currently highlighted: one for spending, one for days, and a
        /// list for themes because several themes can be chosen at once.
        /// </summary>
        public class SelectModel
        {
            public ButtonView DayButtonView { get; set; }
            public System.Collections.Generic.List<ButtonView> ThemeButtonView { get; set; }
            public ButtonView SpendButtonView { get; set; }
        }

        /// <summary>
        /// Pairs an option id with the Button showing it so a later click can reset that button's
        /// colour; the Button is refreshed on each bind because RecyclerView reuses item views.
        /// </summary>
        public class ButtonView
        {
            public string Id { get; set; }
            public Android.Widget.Button Button { get; set; }
        }

        /// <summary>
        /// The string argument tells the subscriber whether the panel closed through submit or
        /// reset ("Screening") or through a tap on the root layout ("").
        /// </summary>
        public event EventHandler<string> CloseClick;

        private Android.Widget.RelativeLayout fragrment;
        private AndroidX.RecyclerView.Widget.RecyclerView themeRecyclerView;
        private AndroidX.RecyclerView.Widget.RecyclerView budgetRecyclerView;
        private AndroidX.RecyclerView.Widget.RecyclerView dayRecyclerView;
        /// <summary>
        /// Condition lists read from the arguments; they supply the ItemsSource of all three grids.
        /// </summary>
        private Tourism.STD.Models.Phone.Tips.TypeConditionListApp inputTipsDetailsModel;


        protected override Android.Views.View OnCreateView(Android.Views.ViewGroup p0, Android.OS.Bundle savedInstanceState)
        {
            var v = this.BindingInflate(Resource.Layout.Strategy_Select_Screening_Fragment, null);
            fragrment = v.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.relative_strategy_screening);
            fragrment.Click += Close_Click;

            var mRes = Resource.Layout.Strategy_Select_Screening_Item;
            // The argument is stored under the fragment class's simple name, so the caller must
            // use that same key.
            var serializable = Arguments.GetSerializable(Class.SimpleName);
            // The serialized wrapper (Strategy_Index_Page's SerializableModel) is read as its base, which
            // unwraps the condition lists.
            inputTipsDetailsModel = serializable.IsNull() ? null : ((PublicFragmentSerializableMode.SerializableModel<
                        Tourism.STD.Models.Phone.Tips.TypeConditionListApp>)(object)serializable).Model;
            // Without condition lists the view is returned bare: no grid is set up and ViewModel
            // stays unset, so the reset and submit commands do not exist.
            if (inputTipsDetailsModel.IsNull())
            {
                return v;
            }
            themeRecyclerView = v.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.strategy_screening_theme);
            themeRecyclerView.SetItemAnimator(new AndroidX.RecyclerView.Widget.DefaultItemAnimator());
            themeRecyclerView.NestedScrollingEnabled = true;
            // All three grids use three columns and the same item layout; only the theme grid also
            // turns on auto-measure and nested scrolling.
            themeRecyclerView.SetLayoutManager(new AndroidX.RecyclerView.Widget.GridLayoutManager(Context, 3) { AutoMeasureEnabled = true });
            themeRecyclerView.SetAdapter(new MvxRecyclerAdapter<Tourism.STD.Models.Phone.Tips.TipsThemeInfo>(BindingContext.ConvertToAndroid()) { ItemTemplateId = mRes, ItemsSource = inputTipsDetailsModel.TipsThemeList });
            // Hooking MvxViewHolderBound is what gives each item its text, click handler, tag and
            // highlight; the item template alone only supplies the button.
            themeRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<Tourism.STD.Models.Phone.Tips.TipsThemeInfo>>().MvxViewHolderBound += SortingTheme_OnAdapterBind;


            budgetRecyclerView = v.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.strategy_screening_budget);
            budgetRecyclerView.SetItemAnimator(new AndroidX.RecyclerView.Widget.DefaultItemAnimator());
            budgetRecyclerView.SetLayoutManager(new AndroidX.RecyclerView.Widget.GridLayoutManager(Context, 3));
            budgetRecyclerView.SetAdapter(new MvxRecyclerAdapter<Tourism.STD.Models.Phone.Tips.TipsSpendingInfo>(BindingContext.ConvertToAndroid()) { ItemTemplateId = mRes, ItemsSource = inputTipsDetailsModel.TipsSpendingList });
            budgetRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<Tourism.STD.Models.Phone.Tips.TipsSpendingInfo>>().MvxViewHolderBound += SortingBudget_OnAdapterBind;

            dayRecyclerView = v.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.strategy_screening_day);
            dayRecyclerView.SetItemAnimator(new AndroidX.RecyclerView.Widget.DefaultItemAnimator());
            dayRecyclerView.SetLayoutManager(new AndroidX.RecyclerView.Widget.GridLayoutManager(Context, 3));
            dayRecyclerView.SetAdapter(new MvxRecyclerAdapter<Tourism.STD.Models.Phone.Tips.TipsDayInfo>(BindingContext.ConvertToAndroid()) { ItemTemplateId = mRes, ItemsSource = inputTipsDetailsModel.TipsDayList });
            dayRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<Tourism.STD.Models.Phone.Tips.TipsDayInfo>>().MvxViewHolderBound += SortingDay_OnAdapterBind;

            // The commands wrap the private methods of the same names below.
            ViewModel = new Model { ResetClick = new MvxCommand(ResetClick), SubmitClick = new MvxCommand(SubmitClick) };
            return v;
        }

        /// <summary>
        /// 提交数据
        /// </summary>
        private void SubmitClick()
        {
            // The click handlers have already written every selection to global data, so
            // submitting only needs to close with the "Screening" tag.
            CloseClick?.Invoke(this, "Screening");
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void ResetClick()
        {
            // A fresh SelectModel forgets every recorded button without recolouring it; the panel
            // closes right after, and the next binding rebuilds the highlights from global data.
            selectModel = new SelectModel
            {
                DayButtonView = new ButtonView(),
                SpendButtonView = new ButtonView(),
                ThemeButtonView = new System.Collections.Generic.List<ButtonView>(),
            };
            this.GetGlobalData().GlobalInfo.TravelMoneyId = "";
            this.GetGlobalData().GlobalInfo.TravelDayId = "";
            // A one-element list holding "" selects the empty-id theme on the next bind. The empty
            // money and day ids make the next bind pick the first bound item as the default.
            this.GetGlobalData().GlobalInfo.TravelThemeId = new List<string> { "" };
            CloseClick?.Invoke(this, "Screening");
        }


        /// <summary>
        /// 预算选择
        /// </summary>
        private void SortingBudget_OnAdapterBind(MvxViewHolderBoundEventArgs<Tourism.STD.Models.Phone.Tips.TipsSpendingInfo> e)
        {
            var bt = e.Holder.ItemView.FindViewById<Android.Widget.Button>(Resource.Id.btn_Strategy_Screening);

            // The label and id come from TipsDayTitle and TipsDayId on the spending item;
            // BudgetSelectClick and the global TravelMoneyId use the same TipsDayId.
            bt.Text = e.DataContext.TipsDayTitle;
            // The width is in pixels, and the same value is used for every grid.
            bt.SetWidth(230);

            // Removing the handler before adding it keeps exactly one handler when RecyclerView
            // rebinds a reused view. The tag carries the current item, so the handler reads the
            // right id.
            bt.Click -= BudgetSelectClick;
            bt.Click += BudgetSelectClick;
            bt.CreateViewTag(e.DataContext);

            var golbal = this.GetGlobalData()?.GlobalInfo;
            if (golbal.IsNull())
            {
                return;
            }

            // With no stored spending id, the first item bound becomes the selection. For example,
            // after reset TravelMoneyId is "", so the first budget button to bind is stored and
            // then highlighted by the check below.
            if (golbal.TravelMoneyId.IsNullOrEmpty())
            {
                this.GetGlobalData().GlobalInfo.TravelMoneyId = e.DataContext.TipsDayId;
            }

            // Every bind sets a colour, selected or not, because a reused view may still show the
            // previous item's highlight.
            if (e.DataContext.TipsDayId == this.GetGlobalData().GlobalInfo.TravelMoneyId)
            {
                SetBorderColor(bt, "#FFD164");
                selectModel.SpendButtonView.Id = e.DataContext.TipsDayId;
                selectModel.SpendButtonView.Button = bt;
            }
            else
            {
                SetBorderColor(bt, "#F7F9FA");
            }
        }

        private void BudgetSelectClick(object sender, EventArgs e)
        {
            // The item comes from the tag set at bind time, not from the button's position.
            var item = sender.GetViewTag<Tourism.STD.Models.Phone.Tips.TipsSpendingInfo>();


            // Clicking the already selected option changes nothing, so a spending choice can be
            // switched but not cleared.
            if (!(selectModel.SpendButtonView?.Id == item.Item.TipsDayId))
            {
                // Button is still null if no spending button has been highlighted yet, for example
                // when the stored id matched no bound item.
                if (!selectModel.SpendButtonView.Button.IsNull())
                {
                    SetBorderColor(selectModel.SpendButtonView.Button, "#F7F9FA");
                }

                selectModel.SpendButtonView.Id = item.Item.TipsDayId;
                selectModel.SpendButtonView.Button = sender as Android.Widget.Button;
                SetBorderColor(selectModel.SpendButtonView.Button, "#FFD164");
                // Global data is the lasting record; the bind callback highlights from it when
                // views are reused or the panel is built again.
                this.GetGlobalData().GlobalInfo.TravelMoneyId = item.Item.TipsDayId;
            }
        }

        /// <summary>
        /// 分类选择
        /// </summary>
        private void SortingTheme_OnAdapterBind(MvxViewHolderBoundEventArgs<Tourism.STD.Models.Phone.Tips.TipsThemeInfo> e)
        {
            var bt = e.Holder.ItemView.FindViewById<Android.Widget.Button>(Resource.Id.btn_Strategy_Screening);

            // Theme items use TipsSpendingTitle and TipsSpendingId; the click handlers and
            // TravelThemeId work with the same id.
            bt.Text = e.DataContext.TipsSpendingTitle;
            bt.SetWidth(230);

            bt.Click -= ThemeSelectClick;
            bt.Click += ThemeSelectClick;
            bt.CreateViewTag(e.DataContext);

            var golbal = this.GetGlobalData().GlobalInfo;
            // If GlobalInfo is null, SetThemeGlobalData creates it; if the theme list is null or
            // empty, this item's id is appended. Either way, the first theme bound while nothing
            // is stored becomes selected.
            if (golbal.IsNull())
            {
                SetThemeGlobalData(e.DataContext.TipsSpendingId);
            }
            else if (golbal.TravelThemeId.IsNull() || golbal.TravelThemeId.Count < 1)
            {
                SetThemeGlobalData(e.DataContext.TipsSpendingId);
            }


            // Every stored theme id that matches this item highlights the button and records it,
            // so several theme buttons can be highlighted at once; any other item shows unselected.
            SetBorderColor(bt, "#F7F9FA");
            foreach (var item in this.GetGlobalData().GlobalInfo.TravelThemeId)
            {
                if (e.DataContext.TipsSpendingId == item)
                {
                    SetBorderColor(bt, "#FFD164");
                    // Because views are reused, the same id can bind again to a different Button,
                    // so an existing record only gets its Button replaced and no duplicate is
                    // added.
                    var recorded = selectModel.ThemeButtonView.Where(T => T.Id == e.DataContext.TipsSpendingId).FirstOrDefault();
                    if (recorded.IsNull())
                    {
                        selectModel.ThemeButtonView.Add(new ButtonView
                        {
                            Id = e.DataContext.TipsSpendingId,
                            Button = bt
                        });
                    }
                    else
                    {
                        recorded.Button = bt;
                    }
                }
            }
        }

        /// <summary>
        /// 设置选择分类全局数据
        /// </summary>
        private void SetThemeGlobalData(string Data)
        {

            // Builds a new list from a copy of the current ids, or from nothing, appends Data, and
            // assigns the list back. For example, stored ["a"] with Data "b" gives ["a","b"], and
            // stored null gives ["b"]. Data is appended without a membership check.
            var arrayList = new System.Collections.Generic.List<string>();

            if (this.GetGlobalData().GlobalInfo.IsNull())
            {
                this.GetGlobalData().GlobalInfo = new MultiplePlatform.Services.GlobalDataInfo();
            }

            if (!this.GetGlobalData().GlobalInfo.TravelThemeId.IsNull())
            {
                arrayList = new List<string>(this.GetGlobalData().GlobalInfo.TravelThemeId);
            }

            arrayList.Add(Data);

            this.GetGlobalData().GlobalInfo.TravelThemeId = arrayList;
        }

        /// <summary>
        /// 分类选择
        /// </summary>
        private void ThemeSelectClick(object sender, EventArgs e)
        {
            // The tagged item decides the path: an empty id means the exclusive theme, and any
            // other id means an ordinary theme.
            var item = sender.GetViewTag<Tourism.STD.Models.Phone.Tips.TipsThemeInfo>();

            // Choosing the empty-id theme greys every recorded theme button, then
            // ClearBothThemeButton makes it the only record and the only stored id.
            if (item.Item.TipsSpendingId.IsNullOrEmpty())
            {
                foreach (var themeButton in selectModel.ThemeButtonView)
                {
                    SetBorderColor(themeButton.Button, "#F7F9FA");
                }

                ClearBothThemeButton(sender as Android.Widget.Button, item.Item.TipsSpendingId);
            }
            else
            {
                // Choosing any other theme first drops the empty-id choice: its button is greyed
                // and "" is removed from the stored list, but its record stays in ThemeButtonView.
                var allButton = selectModel.ThemeButtonView.Where(T => T.Id == "").FirstOrDefault();
                var arrayData = this.GetGlobalData().GlobalInfo.TravelThemeId;

                if (!allButton.IsNull())
                {
                    SetBorderColor(allButton.Button, "#F7F9FA");
                    // Remove acts on the stored list itself, so the assignment below stores the
                    // same list instance.
                    arrayData.Remove(allButton.Id);
                }
                this.GetGlobalData().GlobalInfo.TravelThemeId = arrayData;
            }

            // A theme with no record is newly selected, and a recorded one is being toggled off.
            // Trace: after the empty-id theme is clicked, its record now exists, so the else
            // branch runs, finds "" in the stored list, and IsNullOrEmpty leaves it selected.
            var button = selectModel.ThemeButtonView?.Where(T => T.Id == item.Item.TipsSpendingId).FirstOrDefault();
            if (button.IsNull())
            {
                selectModel.ThemeButtonView.Add(new ButtonView
                {
                    Id = item.Item.TipsSpendingId,
                    Button = sender as Android.Widget.Button
                });
                SetBorderColor(sender as Android.Widget.Button, "#FFD164");
                SetThemeGlobalData(item.Item.TipsSpendingId);
            }
            else
            {
                var buttons = this.GetGlobalData().GlobalInfo?.TravelThemeId;
                var themeId = buttons.Where(T => T == item.Item.TipsSpendingId).FirstOrDefault();
                if (!themeId.IsNullOrEmpty())
                {
                    SetBorderColor(sender as Android.Widget.Button, "#F7F9FA");
                    // If the clicked theme is the only stored id, that id is non-empty, so the
                    // search for "" finds nothing. The selection then falls back to the recorded
                    // empty-id button through ClearBothThemeButton, so no theme is left unstored.
                    if (buttons.Count == 1)
                    {
                        var allThemeId = buttons.Where(T => T == "").FirstOrDefault();
                        if (allThemeId.IsNull())
                        {
                            ClearBothThemeButton(selectModel.ThemeButtonView.Where(T => T.Id == "")?.FirstOrDefault()?.Button, "");
                            return;
                        }
                    }

                    // In the other case, the first occurrence of the id leaves the stored list and
                    // its record leaves ThemeButtonView.
                    buttons.Remove(themeId);
                    this.GetGlobalData().GlobalInfo.TravelThemeId = buttons;
                    selectModel.ThemeButtonView.Remove(selectModel.ThemeButtonView.Where(T => T.Id == item.Item.TipsSpendingId).FirstOrDefault());
                }
            }
        }


        /// <summary>
        /// 清除其他的选择，全选状选择时
        /// </summary>
        /// <param name="button"></param>
        private void ClearBothThemeButton(Android.Widget.Button button, string id)
        {
            // A null button leaves both the records and the stored ids unchanged.
            if (button.IsNull())
            {
                return;
            }

            // Only the given button is highlighted here, and greying the others is left to the
            // caller. Clearing the records and nulling TravelThemeId before SetThemeGlobalData
            // leaves exactly one record and the stored list [id].
            selectModel.ThemeButtonView.Clear();
            selectModel.ThemeButtonView.Add(new ButtonView
            {
                Id = id,
                Button = button
            });
            SetBorderColor(button, "#FFD164");
            this.GetGlobalData().GlobalInfo.TravelThemeId = null;
            SetThemeGlobalData(id);
        }

        /// <summary>
        /// 天数选择
        /// </summary>
        private void SortingDay_OnAdapterBind(MvxViewHolderBoundEventArgs<Tourism.STD.Models.Phone.Tips.TipsDayInfo> e)
        {
            var bt = e.Holder.ItemView.FindViewById<Android.Widget.Button>(Resource.Id.btn_Strategy_Screening);

            // Day items use TipsThemeTitle and TipsThemeId, matched against the global
            // TravelDayId.
            bt.Text = e.DataContext.TipsThemeTitle;
            bt.SetWidth(230);

            bt.Click -= DaySelectClick;
            bt.Click += DaySelectClick;
            bt.CreateViewTag(e.DataContext);

            var golbal = this.GetGlobalData()?.GlobalInfo;
            if (golbal.IsNull())
            {
                return;
            }

            // Same default as spending: with no stored day id, the first day item bound becomes
            // the selection.
            if (golbal.TravelDayId.IsNullOrEmpty())
            {
                this.GetGlobalData().GlobalInfo.TravelDayId = e.DataContext.TipsThemeId;
            }

            if (e.DataContext.TipsThemeId == this.GetGlobalData().GlobalInfo.TravelDayId)
            {
                SetBorderColor(bt, "#FFD164");
                selectModel.DayButtonView.Id = e.DataContext.TipsThemeId;
                selectModel.DayButtonView.Button = bt;
            }
            else
            {
                SetBorderColor(bt, "#F7F9FA");
            }
        }

        private void DaySelectClick(object sender, EventArgs e)
        {
            var item = sender.GetViewTag<Tourism.STD.Models.Phone.Tips.TipsDayInfo>();


            // Same single-choice rule as spending: clicking the selected day does nothing;
            // otherwise the previous day button is greyed and the new one is recorded, highlighted
            // and stored.
            if (!(selectModel.DayButtonView?.Id == item.Item.TipsThemeId))
            {
                if (!selectModel.DayButtonView.Button.IsNull())
                {
                    SetBorderColor(selectModel.DayButtonView.Button, "#F7F9FA");
                }

                selectModel.DayButtonView.Id = item.Item.TipsThemeId;
                selectModel.DayButtonView.Button = sender as Android.Widget.Button;
                SetBorderColor(selectModel.DayButtonView.Button, "#FFD164");
                this.GetGlobalData().GlobalInfo.TravelDayId = item.Item.TipsThemeId;
            }
        }


        /// <summary>
        /// 设置背景颜色
        /// </summary>
        /// <param name="button"></param>
        /// <param name="color"></param>
        public void SetBorderColor(Android.Widget.Button button, string color)
        {
            // A new drawable is made for each call. Stroke and fill share the colour, so the
            // button shows one block of that colour with 10 px rounded corners; "#FFD164" marks a
            // selected option and "#F7F9FA" an unselected one.
            var shape = new GradientDrawable();
            shape.SetShape(ShapeType.Rectangle);
            shape.SetStroke(2, Android.Graphics.Color.ParseColor(color));
            shape.SetCornerRadius(10);
            shape.SetColor(Android.Graphics.Color.ParseColor(color));
            button.Background = shape;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            // An empty string marks a dismissal, unlike the "Screening" tag sent by submit and
            // reset.
            CloseClick?.Invoke(this, "");
        }

        public override void OnStart()
        {
            base.OnStart();
        }


        public override void Free()
        {
            // DisposeEx is given a callback that detaches Close_Click; each field is nulled
            // afterwards, so the fragment no longer holds the freed views.
            fragrment.DisposeEx(T => T.Click -= Close_Click);
            fragrment = null;
            themeRecyclerView.DisposeEx();
            themeRecyclerView = null;
            budgetRecyclerView.DisposeEx();
            budgetRecyclerView = null;
            dayRecyclerView.DisposeEx();
            dayRecyclerView = null;

        }
    }
}
