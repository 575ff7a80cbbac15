/*
 * Shows a search screen made of a search box, a panel of hot-search labels and a suggestion list.
 * Typing or submitting text calls GetLodingData. It asks the search API for results through the
 * token service and posts the response to the UI thread. There it rebuilds the hot labels in
 * floatLayout and replaces the suggestion list, but only if the query still matches SearchText.
 * Tapping a suggestion opens a scenic or strategy detail page, or selects a city, depending on the
 * item's Type. Free releases the cached views, and the posted callback checks recyclerView before
 * touching any of them.
 */
using Android.OS;
using Android.Runtime;
using System;
using Android.Views;
using MvvmCross.Commands;
using NetStd.Interface.Entity;
using System.Collections.Generic;
using Android.Widget;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using Tourism.STD.Models.Phone.Scenice;
using MvvmCross.ViewModels;
using Tourism.STD.Models;
using TourismEmbedded.TourismWeb;
using Android.Graphics;
using Tourism.STD.Models.Phone.Index;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Android.Text;
using Android.Text.Style;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget;
using Android.Content.Res;
using AndroidX.AppCompat.Widget;
using Android.Graphics.Drawables;
using AndroidX.CoordinatorLayout.Widget;
using Android.Media;
using AndroidX.AppCompat.View;
using Android.Webkit;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using static System.ExtSystem;

namespace tourism_android.View
{
    using View = Android.Views.View;

    /// <summary>
    /// The fragment itself is the SearchView's search-click, touch and query-text listener, so
    /// OnCreateView registers this instance for all three.
    /// </summary>
    class Search : FragmentBase<Search.Model>, View.IOnClickListener, View.IOnTouchListener, AndroidX.AppCompat.Widget.SearchView.IOnQueryTextListener
    {
        QMUIFloatLayout floatLayout;
        RecyclerView recyclerView;

        LinearLayout hotView, promptView;
        /// <summary>
        /// Holds the latest query text. GetLodingData compares each response's query against it so
        /// that an older response cannot overwrite newer suggestions. It starts empty, so the first
        /// load in OnCreateView searches with "".
        /// </summary>
        string SearchText = "";
        /// <summary>
        /// Disposes and nulls each cached view. Because recyclerView becomes null, a search
        /// response that arrives after this returns before using any view.
        /// </summary>
        public override void Free()
        {
            recyclerView?.Dispose();
            recyclerView = null;

            hotView?.Dispose();
            hotView = null;
            promptView?.Dispose();
            promptView = null;
            floatLayout?.Dispose();
            floatLayout = null;
        }




        public void OnClick(View v)
        {
            System.Console.WriteLine(111);
        }

        /// <summary>
        /// Returning true tells Android this listener has consumed the touch event on the search
        /// view.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {

            return true;
        }



        /// <summary>
        /// Runs on every edit of the query. Non-empty text starts a request, hides the hot panel
        /// and shows the prompt panel. Empty text swaps the panels back and sends no request, so
        /// the list keeps its last items.
        /// </summary>
        [Obsolete]
        public bool OnQueryTextChange(string newText)
        {

            SearchText = newText;



            if (newText.Length > 0)
            {
                GetLodingData(newText);
                hotView.Visibility = ViewStates.Gone;
                promptView.Visibility = ViewStates.Visible;
                SearchDataComputer(newText);
            }
            else
            {
                hotView.Visibility = ViewStates.Visible;
                promptView.Visibility = ViewStates.Gone;
            }

            return true;
        }
        private void SearchDataComputer(string newText)
        {

            string TextList = "12345678910111213";

            if (TextList != null)
            {
                if (TextList.Contains(newText))
                {
                    // 使用indexof方法去寻找搜索的内容在数据总源中的位置
                    int index = TextList.IndexOf(newText);
                    int end = newText.Length;
                    // 将找出来的搜索内容和其开头结尾放入对应的spannableString数据结构中，后续可以用spannableString修改样式
                    SpannableString spannableString = new SpannableString(TextList.ToString());
                    // 为原始的集合设置跨度
                    spannableString.SetSpan(new ForegroundColorSpan(Color.Red), index, end + index,
                            SpanTypes.ExclusiveExclusive);
                }
            }

        }

        /// <summary>
        /// Submitting sends the same request as typing but leaves panel visibility unchanged.
        /// </summary>
        public bool OnQueryTextSubmit(string newText)
        {
            System.Console.WriteLine(newText);
            GetLodingData(newText);
            return true;
        }

        protected override View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {

            // Inflating through the binding context lets the layout's bindings resolve against
            // this fragment's view model.
            View view = this.BindingInflate(Resource.Layout.android_button_Search, null);

            using var searchView = view.FindViewById<AndroidX.AppCompat.Widget.SearchView>(Resource.Id.searchView1);

            // The Back command routes to Back_click, which closes the keyboard before popping the
            // fragment.
            ViewModel = new Model() { BackClick = new MvxCommand(Back_click) };



            // search_plate is the SearchView's internal input container. Its background is made
            // transparent when present, and the null check covers layouts without it.
            var searchPlate = searchView.FindViewById(Resource.Id.search_plate);


            searchView.RequestFocus();


            if (searchPlate != null)
            {

                searchPlate.SetBackgroundColor(Color.Transparent);
            }
            ImageView searchIcon = searchView.FindViewById<ImageView>(Resource.Id.search_mag_icon);
            searchIcon.SetImageResource(Resource.Drawable.sousuo4x);
            //搜索框展开时输入框的点击事件
            searchView.SetOnSearchClickListener(this);

            searchView.SetOnTouchListener(this);
            searchView.SetOnQueryTextListener(this);



            // Setting iconified-by-default to false keeps the text field expanded instead of
            // collapsing to an icon.
            searchView.SetIconifiedByDefault(false);


            using (var search = searchView.FindViewById<TextView>(Resource.Id.search_src_text))
            {
                search.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
            }

            var closeButton = searchView.FindViewById<ImageView>(Resource.Id.search_close_btn);

            // The close button is resized to 12dp square, converted to pixels for this display by
            // Dp2px.
            closeButton.LayoutParameters.Width = QMUIDisplayHelper.Dp2px(Context, 12);
            closeButton.LayoutParameters.Height = QMUIDisplayHelper.Dp2px(Context, 12);

            //搜索结果的加载
            //搜索要加载的组控件
            hotView = view.FindViewById<LinearLayout>(Resource.Id.hot_search);
            promptView = view.FindViewById<LinearLayout>(Resource.Id.promptView);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.searchRecyclerView);
            LinearLayoutManager layoutManager = new LinearLayoutManager(Context)
            {
                Orientation = AndroidX.RecyclerView.Widget.LinearLayoutManager.Vertical
            };
            recyclerView.SetLayoutManager(layoutManager);
            // Rows use android_cell_search_label. The adapter's ItemClick raises GouItemClick with
            // the row's SearchName for subscribers outside this class.
            recyclerView.SetAdapter(new MvxAdapterEx.MvxRecyclerAdapter<AssociationalInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.android_cell_search_label,
                ItemClick = new MvxCommand<AssociationalInfo>(new Action<AssociationalInfo>((T) =>
                {

                    Console.WriteLine(T.Id);

                    GouItemClick?.Invoke(this, T.SearchName);
                }))

            });



            // Each time the adapter binds a holder, RecyclerView_OnAdapterBind attaches the
            // navigation click handler and the row's data.
            recyclerView.GetAdapter().ConvertAdapter<MvxAdapterEx.MvxRecyclerAdapter<AssociationalInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;
            floatLayout = view.FindViewById<QMUIFloatLayout>(Resource.Id.floatLayout);


            // The initial load fills the hot labels. Its suggestions are also shown, since newText
            // still equals SearchText.
            GetLodingData(SearchText);


            return view;

        }
        protected override void OnViewCreated(View rootView)
        {
            base.OnViewCreated(rootView);
            // The keyboard is opened only if it is not already visible for this view.
            if (!Context.IsKeybordShow(View))
            {
                Activity.OpenKeybord();
            }

        }

        /// <summary>
        /// Holders are recycled and bound many times. Removing before adding keeps exactly one
        /// handler per item view. The tag stores the current data item so the handler reads the
        /// row's present item, not a captured one.
        /// </summary>
        void RecyclerView_OnAdapterBind(MvxAdapterEx.MvxViewHolderBoundEventArgs<AssociationalInfo> e)
        {
            e.Holder.ItemView.Click -= Turn_CityOrScenice;
            e.Holder.ItemView.Click += Turn_CityOrScenice;
            e.Holder.ItemView.CreateViewTag(e.DataContext);
            return;
        }
        /// <summary>
        /// Closes the keyboard, then reads the tagged item. Type 1 opens the scenic detail with
        /// sceniceId, type 3 opens the strategy detail with TipsId, and type 2 selects a city and
        /// returns. Any other type only closes the keyboard.
        /// </summary>
        void Turn_CityOrScenice(object sender, EventArgs e)
        {



            CloseKey();
            var viewTag = sender.GetViewTag<AssociationalInfo>();
            if (!IsNull(viewTag))
            {

                if (viewTag.Item.Type == 1)
                {
                    var fragment = new Scenice_Page_Detailscs() { Arguments = new Bundle() };
                    fragment.CreateRequestParam(new MvxViewModelRequest<Scenice_Page_Detailscs.Model>()
                    {
                        ParameterValues = new Dictionary<string, string>() {
                { "sceniceId", viewTag.Item.Id}

                        }
                    });
                    StartFragment(fragment);
                }
                if (viewTag.Item.Type == 3)
                {
                    var fragment = new Strategy_Details_Page() { Arguments = new Bundle() };
                    fragment.CreateRequestParam(new MvxViewModelRequest<Strategy_Details_Page.Model>()
                    {
                        ParameterValues = new Dictionary<string, string>() {
                { "TipsId", viewTag.Item.Id}

                        }
                    });
                    StartFragment(fragment);
                };
                if (viewTag.Item.Type == 2)
                {
                    // The shared city info is overwritten with the item's Id as AdCode and its
                    // SearchName as Name, but only when the city service already holds an
                    // instance. The fragment pops back either way.
                    if (!IsNull(this.CallCityService().CityInfo))
                    {
                        this.CallCityService().CityInfo.AdCode = viewTag.Item.Id;
                        this.CallCityService().CityInfo.Name = viewTag.Item.SearchName;

                    };

                    this.PopBackStack();
                }
            }

        }
        public event EventHandler<string> GouItemClick;

        /// <summary>
        /// Obtains a token, creates the API client and awaits SearchAsync. Failures go to the error
        /// callback, which shows a message. The result handling is posted to recyclerView so it
        /// runs on the UI thread, and nothing is posted if recyclerView is already null.
        /// </summary>
        private void GetLodingData(string newText) => this.CallTokenServiceForFunction(async (token) =>
                        {

                            ClientForPhoneApiIndex client = HttpApi.CreateClient<ClientForPhoneApiIndex>(token);
                            var result = await client.SearchAsync(newText);




                            recyclerView?.Post(new Action(() =>
                            {


                                // Checked again because Free may run between posting and
                                // execution.
                                if (IsNull(recyclerView))
                                    return;
                                var data = result.Data;


                                // Old labels are cleared only when the new array has items. A null
                                // or empty array leaves the existing labels in place. Labels
                                // refresh for every response, including stale ones.
                                if (!IsNull(result.Data.HotSearchArray))
                                {
                                    if (result.Data.HotSearchArray.Count > 0)
                                    {
                                        floatLayout.RemoveAllViews();

                                    }
                                }

                                if (!IsNull(result.Data.HotSearchArray))
                                foreach (var item in result.Data.HotSearchArray)
                                {
                                    SetCityLabelData(item);
                                }
                                // Guards against stale responses. For example, the user types "a"
                                // then "ab". If the "a" response arrives after SearchText became
                                // "ab", it returns here and the "ab" results stay in the list.
                                if (newText != SearchText)
                                    return;
                                // The suggestion count is exposed to bindings through the view
                                // model.
                                ViewModel.DataCount = result.Data.AssociationalArray.Count;


                                // The whole suggestion list is replaced, and the adapter is told
                                // that its whole data set changed.
                                recyclerView?.GetAdapter<MvxAdapterEx.MvxRecyclerAdapter<AssociationalInfo>>((adapter) =>
                                {
                                    adapter.ItemsSource = result.Data.AssociationalArray;
                                    adapter.NotifyDataSetChanged();
                                });
                            }));
                        }, (error) =>
                        {
                            ShowMsgEx.ShowMsgForException(error, this, true);
                        });
        private void Back_click()
        {
            CloseKey();
            PopBackStack();

        }
        void CloseKey()
        {
            if (Context.IsKeybordShow(View))
            {
                Activity.CloseKeybord();
            }
        }
        /// <summary>
        /// View model for the page. Each property setter goes through SetProperty, which stores the
        /// value and raises change notification for bindings.
        /// </summary>
        public class Model : MvxViewModel
        {
            #region [属性]

            Hot_Text _adModel;
            int _DataCount;
            MvxCommand _BackClick;
            #endregion
            public int DataCount { get => _DataCount; set { SetProperty(ref _DataCount, value); } }

            public Hot_Text AdModel { get => _adModel; set { SetProperty(ref _adModel, value); } }

            public MvxCommand BackClick { get => _BackClick; set { SetProperty(ref _BackClick, value); } }

        }
        public class TextData
        {
            public string Text { get; set; }

        }
        /// <summary>
        /// List adapter over TextData items. Assigning DataModelad replaces the list and notifies
        /// observers. Count is 0 when the list is null.
        /// </summary>
        public class Hot_Text : BaseAdapter
        {
            public List<TextData> dataModel;
            public Hot_Text(List<TextData> data)
            {
                DataModelad = data;
            }
            public List<TextData> DataModelad
            {
                get { return dataModel; }
                set
                {
                    dataModel = value;
                    NotifyDataSetChanged();
                }
            }
            public override int Count
            {
                get { return IsNull(DataModelad) ? 0 : DataModelad.Count; }
            }
            public void Setvalue(View view)
            {


            }
            /// <summary>
            /// Both GetItem and GetItemId return the position itself rather than the TextData
            /// entry.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public event EventHandler<UltraPagerAdapterEventArgs<TextData>> ClickItem;

            /// <summary>
            /// Inflates a new item view on every call. It wires an ItemTextViewHolder to OnClick
            /// for this position and copies the item's text into it.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var View = LayoutInflater.FromContext(parent.Context).Inflate(Resource.Layout.ultra_pager_border_image_item, null);
                ItemTextViewHolder ItemView = new ItemTextViewHolder(View, OnClick, position);
                ConvertView(View, DataModelad[position], ItemView);
                return View;
            }

            /// <summary>
            /// Raises ClickItem with the clicked view as sender, plus the position and the TextData
            /// at that position.
            /// </summary>
            private void OnClick(View arg1, int arg2)
            {
                ClickItem?.Invoke(arg1, new UltraPagerAdapterEventArgs<TextData>() { Position = arg2, Value = DataModelad[arg2] });
            }
            public void ConvertView(View view, TextData item, ItemTextViewHolder holder)
            {
                holder.Text.Text = item.Text;
            }
            /// <summary>
            /// Adapts a .NET Action to Android's Java click-listener interface. The Action is
            /// invoked on each click if it is not null.
            /// </summary>
            public class ClickListener : Java.Lang.Object, View.IOnClickListener
            {
                private Action Action { get; }

                public ClickListener(Action action)
                {
                    Action = action;
                }

                public void OnClick(View v)
                {
                    Action?.Invoke();
                }
            }
        }
        /// <summary>
        /// Carries the position and value of a clicked Hot_Text item.
        /// </summary>
        public class UltraPagerAdapterEventArgs<TextData>
        {
            public int Position { get; set; }
            public TextData Value { get; set; }

        }
        /// <summary>
        /// Finds cityTextView in the item view and attaches a click handler. The handler captures
        /// the position given at construction and passes it to the listener.
        /// </summary>
        public class ItemTextViewHolder
        {
            public ItemTextViewHolder(View itemview, Action<View, int> listener, int position)
            {

                Text = itemview.FindViewById<TextView>(Resource.Id.cityTextView);
                itemview.Click += (sender, e) =>
                {
                    listener(itemview, position);
                };
            }
            public TextView Text { get; set; }
        }
        /// <summary>
        /// Builds one hot-search label: black 15sp text on a light grey rounded rectangle with a
        /// corner radius of 5. Padding values come from Px2dp conversions of 100 and 50. The label
        /// is appended to floatLayout and wired to Click.
        /// </summary>
        private void SetCityLabelData(HotSearchInfo item)
        {

            TextView textView = new TextView(Activity, null, 0);

            textView.SetPadding(QMUIDisplayHelper.Px2dp(Context, 100), QMUIDisplayHelper.Px2dp(Context, 50), QMUIDisplayHelper.Px2dp(Context, 100), QMUIDisplayHelper.Px2dp(Context, 50));
            textView.SetTextSize(Android.Util.ComplexUnitType.Sp, 15);
            textView.SetTextColor(Android.Graphics.Color.ParseColor("#000000"));
            textView.Text = item.HotName;

            GradientDrawable drawable = new GradientDrawable();
            drawable.SetShape(ShapeType.Rectangle); //矩形

            drawable.SetCornerRadius(5);

            drawable.SetColor(Android.Graphics.Color.ParseColor("#FFF7F7F7"));
            textView.Background = drawable;
            floatLayout.AddView(textView);
            textView.Click += Click;

        }
        /// <summary>
        /// Writes the tapped hot label's text to the console.
        /// </summary>
        void Click(object sender, EventArgs e)
        {
            TextView textView = (TextView)sender;
            System.Console.WriteLine(textView.Text);
        }


    }





}
