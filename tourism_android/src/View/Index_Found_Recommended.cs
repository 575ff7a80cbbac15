/*
 * Builds a fragment with two recommendation carousels. The first is an UltraViewPager of route
 * cards, fed by AtourAdaper from a fixed ListAlbum. The second is a pair of city adapters
 * (Rec_City with images, Rec_CityText text-only) that pullData builds from hard-coded lists and
 * hands to the view model as AdModel and CityTextAdModel. OnCreateView configures the pager,
 * attaches its adapter and then calls pullData, so every view creation replaces the view model.
 * Route-card taps go from AtourAdaper.ItemClick to GouItemClick carrying the card title, while
 * city taps go from a holder's click through the adapter's OnClick and ClickItem to
 * Adapter_ClickItem, which only logs the city id.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Widget;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Tmall.Ultraviewpager;
using Com.Tmall.Ultraviewpager.Transformer;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    using View = Android.Views.View;

    class Index_Found_Recommended : FragmentBase<Index_Found_Recommended.Model>
    {
        /// <summary>
        /// Only touched by Free, which disposes it and clears the reference.
        /// </summary>
        RecyclerView recycler;
		UltraViewPager ultraView;
        /// <summary>
        /// Route-card pager adapter; its ItemClick is forwarded as GouItemClick.
        /// </summary>
        AtourAdaper ultraAdapter;
		/// <summary>
		/// Same instances that pullData assigns to ViewModel.AdModel and ViewModel.CityTextAdModel.
		/// </summary>
		Rec_City city;
        Rec_CityText cityText;
        #region 封装
        /// <summary>
        /// Disposes the recycler through DisposeEx and drops the reference; the pager and adapter
        /// fields are left as they are.
        /// </summary>
        public override void Free()
        {
            recycler.DisposeEx();
            recycler = null;
        }
        #endregion
        #region 页面
        protected override View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            View view = this.BindingInflate(Resource.Layout.layout_found_recommendedview, null);
            ultraView = view.FindViewById<UltraViewPager>(Resource.Id.newsultraview);
            // Pages scroll horizontally, and the multi-screen ratio and automatic height measuring
            // are set before any adapter is attached.
            ultraView.SetScrollMode(UltraViewPager.ScrollMode.Horizontal);
            ultraView.SetMultiScreen(0.8f);
            ultraView.SetAutoMeasureHeight(true); //高度自适应
			// The transformer is handed to the pager inside the using block, which ends only when
			// the method returns the view, after the pager and adapter are fully set up.
			using (var _whCross = new UltraScaleTransformer())
			{
				ultraView.SetPageTransformer(false, _whCross);

				// Constructing a ListAlbum also sets the static list that AtourAdaper.Count reads,
				// so it must exist before the pager asks for its count.
				ultraAdapter = new AtourAdaper(new ListAlbum());
				// Route-card taps reach MAdapter_ItemClick, which republishes them as
				// GouItemClick.
				ultraAdapter.ItemClick += MAdapter_ItemClick; ;
				ultraView.Adapter = ultraAdapter;

				// Runs on every OnCreateView and replaces ViewModel with a new Model holding new
				// city adapters.
				pullData();
				return view;
			}
        }
        /// <summary>
        /// Raises GouItemClick with the card's ExploreTitle; the ViewData sent by AtourAdaper
        /// carries only ExploreTitle and PhotoID.
        /// </summary>
        private void MAdapter_ItemClick(object sender, ViewData e)
        {
            Console.WriteLine(e.ID);
            GouItemClick?.Invoke(this, e.ExploreTitle);
        }
        #endregion

        /// <summary>
        /// Raised with the tapped route card's title; with no subscriber the null-conditional
        /// invoke does nothing.
        /// </summary>
        public event EventHandler<string> GouItemClick;

		#region 模型

		/// <summary>
		/// View model holding the two city adapters; SetProperty stores a new value and raises a
		/// property-change notification only when it differs from the current one.
		/// </summary>
		public class Model : MvxViewModel
        {
			private Rec_City _adModel;
            public Rec_City AdModel
			{
				set
                {
                    this.SetProperty(ref _adModel, value);
                }
				get
                {
                    return _adModel;
                }
			}
            private Rec_CityText _cityTextModel;
            public Rec_CityText CityTextAdModel
            {
                set
                {
                    this.SetProperty(ref _cityTextModel, value);
                }
                get
                {
                    return _cityTextModel;
                }
            }
        }

        #endregion

        #region 推荐城市轮播图



        /// <summary>
        /// Creates a new Model and builds the image-city list (3 entries) and the text-city list (5
        /// entries). It wraps them in Rec_City and Rec_CityText, routes both adapters' ClickItem to
        /// Adapter_ClickItem and then publishes them on the view model. Subscribing happens before
        /// publishing, so the adapters already have their handler when they are published.
        /// </summary>
        private void pullData()
        {
            ViewModel = new Model();
            List<cityData> data = new List<cityData>()
            {
                new cityData{CityId=1,CityName="安顺",CityLable="瀑布之乡",CityImage=Resource.Mipmap.绝景2},
				new cityData{CityId=2,CityName="黔西南",CityLable="山地玩都",CityImage=Resource.Mipmap.绝景2},
				new cityData{CityId=3,CityName="遵义",CityLable="红色圣地",CityImage=Resource.Mipmap.绝景2}
            };

            // CityId values repeat here: entries four and five reuse 2 and 3, so Adapter_ClickItem
            // logs the same id for them as for entries two and three.
            List<cityData> cityTextData = new List<cityData>()
            {
                new cityData{CityId=1,CityName="铜仁",CityLable="锦江花城"},
                new cityData{CityId=2,CityName="黔东南",CityLable="千户苗寨"},
                new cityData{CityId=3,CityName="六盘水",CityLable="中国凉都"},
                new cityData{CityId=2,CityName="毕节",CityLable="百里杜鹃"},
                new cityData{CityId=3,CityName="黔南",CityLable="百里杜鹃"}
            };
            city = new Rec_City(data);
            cityText = new Rec_CityText(cityTextData);
            cityText.ClickItem += new EventHandler<UltraPagerAdapterEventArgs<cityData>>(Adapter_ClickItem);
            city.ClickItem += new EventHandler<UltraPagerAdapterEventArgs<cityData>>(Adapter_ClickItem);
            ViewModel.AdModel = city;
            ViewModel.CityTextAdModel = cityText;
        }

        /// <summary>
        /// Shared by both city adapters; it writes only the tapped item's CityId to the console,
        /// and sender and Position are not used.
        /// </summary>
        private void Adapter_ClickItem(object sender, UltraPagerAdapterEventArgs<cityData> e)
        {
            System.Console.WriteLine(e.Value.CityId);
        }

        /// <summary>
        /// Image-city adapter: each item shows the label, image resource and name of one cityData.
        /// </summary>
        public class Rec_City : Rec_City_Base<cityData>
        {

            public Rec_City(List<cityData> fdata) : base(fdata)
            {

            }

            /// <summary>
            /// Copies CityLable, CityImage and CityName into the holder's views; the view argument
            /// is not read.
            /// </summary>
            public void ConvertView(View view, cityData item, ItemViewHolder holder)
            {
                holder.cityLabel.Text = item.CityLable;
                holder.img.SetImageResource(item.CityImage);
                holder.cityName.Text = item.CityName;
            }

            /// <summary>
            /// Inflates a new item against parent with attachToRoot false, then binds it through a
            /// holder that captures this position. The captured position stays correct because
            /// every call produces a fresh view. DataModelad[position] throws if position is
            /// outside the list.
            /// </summary>
            protected override View SelectView(int position, ViewGroup parent)
            {
                View view;

                var inflater = LayoutInflater.FromContext(parent.Context);
                view = inflater.Inflate(Resource.Layout.layout_foundRecommendedItemView, parent, false);
                ItemViewHolder holder = new ItemViewHolder(view, OnClick, position);

                ConvertView(view, DataModelad[position], holder);

                return view;
            }
            /// <summary>
            /// Raised with the clicked view as sender, together with the position and the cityData
            /// at that position.
            /// </summary>
            public event EventHandler<UltraPagerAdapterEventArgs<cityData>> ClickItem;
            /// <summary>
            /// Called by the holder's click handler. For example, tapping the item built at
            /// position 1 raises ClickItem with Position 1 and Value DataModelad[1]. The value is
            /// read at click time, so it reflects DataModelad if that list was replaced after the
            /// view was created.
            /// </summary>
            private void OnClick(View arg1, int arg2)
            {
                ClickItem?.Invoke(arg1, new UltraPagerAdapterEventArgs<cityData>()
                {
                    Position = arg2,
                    Value = DataModelad[arg2]
                });
            }

        }

        /// <summary>
        /// Text-only city adapter with the same flow as Rec_City, using ItemTextViewHolder and no
        /// image.
        /// </summary>
        public class Rec_CityText : Rec_City_Base<cityData>
        {

            public Rec_CityText(List<cityData> fdata) : base(fdata)
            {

            }

            protected override View SelectView(int position, ViewGroup parent)
            {
                View view;

                var inflater = LayoutInflater.FromContext(parent.Context);
                // Inflated with a null root, unlike Rec_City, so the layout parameters of the item
                // layout's root are not resolved against parent.
                view = inflater.Inflate(Resource.Layout.layout_foundRecommendedItemTextView, null);
                ItemTextViewHolder holder = new ItemTextViewHolder(view, OnClick, position);

                ConvertView(view, DataModelad[position], holder);

                return view;
            }
            public event EventHandler<UltraPagerAdapterEventArgs<cityData>> ClickItem;
            private void OnClick(View arg1, int arg2)
            {
                ClickItem?.Invoke(arg1, new UltraPagerAdapterEventArgs<cityData>()
                {
                    Position = arg2,
                    Value = DataModelad[arg2]
                });
            }
            /// <summary>
            /// Sets only CityLable and CityName; the view argument is unused.
            /// </summary>
            public void ConvertView(View view, cityData item, ItemTextViewHolder holder)
            {
                holder.cityLabel.Text = item.CityLable;
                holder.cityName.Text = item.CityName;
            }

        }

        /// <summary>
        /// Shared base for the city adapters: it holds the list, reports its size and delegates
        /// view creation to SelectView on every GetView call.
        /// </summary>
        public abstract class Rec_City_Base<T> : BaseAdapter
        {
            /// <summary>
            /// Public field behind DataModelad; assigning it directly skips NotifyDataSetChanged.
            /// </summary>
            public List<T> dataModel;

            public List<T> DataModelad
            {
                get
                {
                    return dataModel;
                }
                set
                {
                    dataModel = value;
                    // Every assignment notifies observers, including the one made by the
                    // constructor.
                    NotifyDataSetChanged();
                }
            }

            protected abstract View SelectView(int position, ViewGroup parent);

            /// <summary>
            /// Goes through the DataModelad setter, so NotifyDataSetChanged runs once at
            /// construction.
            /// </summary>
            public Rec_City_Base(List<T> fdata)
            {
                DataModelad = fdata;
            }

            public override int Count
            {
                get
                {
                    // Returns 0 when IsNull() is true for the list, so an adapter without a list
                    // shows no items.
                    if (!this.DataModelad.IsNull())
                    {
                        return this.DataModelad.Count;
                    }
                    return 0;
                }
            }


            public void Setvalue(View view)
            {

            }

            /// <summary>
            /// Returns the position itself, converted to a Java object, rather than the item at
            /// that position; callers that need the cityData read DataModelad.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                //返回与此适配器中的指定位置相关联的数据
                return position;
            }
            /// <summary>
            /// The position doubles as the id, so ids run from 0 to Count-1 and change if items
            /// move.
            /// </summary>
            public override long GetItemId(int position)
            {
                //获取行位置的行ID
                return position;
            }


            /// <summary>
            /// convertView is ignored, so every call inflates and binds a new view; the holders
            /// depend on this because each captures a fixed position.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                return this.SelectView(position, parent);
            }

            /// <summary>
            /// Adapts an Action to Android's click-listener interface; it extends Java.Lang.Object
            /// so it can be handed to Java.
            /// </summary>
            public class ClickListener : Java.Lang.Object, View.IOnClickListener
            {
                Action Action { get; }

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
        /// Looks up the name, label and image views of one image-city item and forwards the item's
        /// clicks to listener with the position fixed at construction.
        /// </summary>
        public class ItemViewHolder
        {

            public QMUISpanTouchFixTextView cityName { get; set; }
            public QMUISpanTouchFixTextView cityLabel { get; set; }
            public QMUIRadiusImageView img { get; set; }

            public ItemViewHolder(View itemview, Action<View, int> listener, int position)
            {
                cityName = itemview.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.txtycityname);
                cityLabel = itemview.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.txtycitylabel);
                img = itemview.FindViewById<QMUIRadiusImageView>(Resource.Id.iycityimg);
                // The lambda captures itemview and position, so a click always reports the
                // position the view was built for.
                itemview.Click += (sender, e) =>
                {
                    listener(itemview, position);
                };
            }
        }

        /// <summary>
        /// Text-only counterpart of ItemViewHolder: same click forwarding, with name and label
        /// views only.
        /// </summary>
        public class ItemTextViewHolder
        {

            public QMUISpanTouchFixTextView cityName { get; set; }
            public QMUISpanTouchFixTextView cityLabel { get; set; }

            public ItemTextViewHolder(View itemview, Action<View, int> listener, int position)
            {
                cityName = itemview.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.txttcityname);
                cityLabel = itemview.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.txttcitylabel);

                itemview.Click += (sender, e) =>
                {
                    listener(itemview, position);
                };
            }
        }

        #endregion

        #region 推荐轮播图

        /// <summary>
        /// 推荐轮播适配器
        /// </summary>
        private class AtourAdaper : PagerAdapter
        {
            /// <summary>
            /// Source of the pages; the adapter reads them by index, but Count comes from the
            /// static ListAlbum.ListCount.
            /// </summary>
            public ListAlbum PhotoAlbum;
            public event EventHandler<ViewData> ItemClick;

            public AtourAdaper(ListAlbum photoAlbum)
            {
                PhotoAlbum = photoAlbum;
            }

            /// <summary>
            /// Builds one page: inflates the card with a null root and fills the route line, title,
            /// introduction and image from PhotoAlbum[position]. It then attaches a click listener
            /// to the layout, adds the page to container and returns the view itself as the page
            /// key.
            /// </summary>
            public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
            {
                var inflater = LayoutInflater.FromContext(container.Context);
                View view = inflater.Inflate(Resource.Layout.layout_foundRecommendedView, null);
                QMUIRoundLinearLayout lay = view.FindViewById<QMUIRoundLinearLayout>(Resource.Id.layitem);
                QMUILinkTextView lineText = view.FindViewById<QMUILinkTextView>(Resource.Id.txtexploreline);
                lineText.Text = PhotoAlbum[position].ExploreLine;
                QMUILinkTextView titleText = view.FindViewById<QMUILinkTextView>(Resource.Id.titletxtview);
                titleText.Text = PhotoAlbum[position].ExploreTitle;
                QMUILinkTextView introduceText = view.FindViewById<QMUILinkTextView>(Resource.Id.txtexploreintroduce);
                introduceText.Text = PhotoAlbum[position].ExploreIntroduce;
                QMUIRadiusImageView img = view.FindViewById<QMUIRadiusImageView>(Resource.Id.iphotoId);
                img.SetImageResource(PhotoAlbum[position].PhotoID);
                // The click reads PhotoAlbum[position] when tapped, sends only ExploreTitle and
                // PhotoID, and uses the page view as sender.
                lay.SetOnClickListener(new ClickListener(() =>
                {
                    ItemClick?.Invoke(view, new ViewData()
                    {
                        ExploreTitle = PhotoAlbum[position].ExploreTitle,
                        PhotoID = PhotoAlbum[position].PhotoID
                    });
                }));
                // A PagerAdapter has to add the page to the container itself; the returned view is
                // the key later passed to IsViewFromObject and DestroyItem.
                container.AddView(view);
                return view;
            }

            public override bool IsViewFromObject(View view, Java.Lang.Object @object)
            {
                // Holds because InstantiateItem returns the page view as its own key.
                return view == @object;
            }

            public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
            {
                // Removes the page added in InstantiateItem; the cast holds because the key is
                // that view.
                container.RemoveView((View)@object);
            }

            public override int Count
            {
                get
                {
                    // Static count of the most recently constructed ListAlbum, which is not
                    // necessarily PhotoAlbum's own list if several instances exist.
                    return ListAlbum.ListCount;
                }
            }

            /// <summary>
            /// Same wrapper as in Rec_City_Base, letting the route card's layout take an Action as
            /// its click listener.
            /// </summary>
            public class ClickListener : Java.Lang.Object, View.IOnClickListener
            {
                Action Action { get; }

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

        public class cityData
        {
            /// <summary>
            /// Gets or sets the city identifier.
            /// 城市编号
            /// </summary>
            /// <value>The city identifier.</value>
            public int CityId { set; get; }
            /// <summary>
            /// Gets or sets the name of the city.
            /// 城市名称
            /// </summary>
            /// <value>The name of the city.</value>
            public string CityName { set; get; }

            /// <summary>
            /// Gets or sets the city lable.
            /// 城市标签
            /// </summary>
            /// <value>The city lable.</value>
            public string CityLable { set; get; }

            /// <summary>
            /// Gets or sets the city image.
            /// 城市图片
            /// </summary>
            /// <value>The city image.</value>
            public int CityImage { set; get; }
        }
        public class ViewData
        {
            /// <summary>
            /// Gets or sets the identifier.
            /// 线路的id
            /// </summary>
            /// <value>The identifier.</value>
            public string ID { set; get; }

            /// <summary>
            /// Gets or sets the photo identifier.
            /// </summary>
            /// <value>The photo identifier.</value>
            public int PhotoID { set; get; }

            /// <summary>
            /// Gets or sets the explore title.
            /// </summary>
            /// <value>The explore title.</value>
            public string ExploreTitle { set; get; }
            /// <summary>
            /// Gets or sets the explore introduce.
            /// 线路简介
            /// </summary>
            /// <value>The explore introduce.</value>
            public string ExploreIntroduce { set; get; }

            /// <summary>
            /// Gets or sets the explore line.
            /// 线路信息
            /// </summary>
            /// <value>The explore line.</value>
            public string ExploreLine { set; get; }
        }
        /// <summary>
        /// Route-card data. Each constructor publishes its own three-entry list into the static
        /// listData, and both ListCount and the indexer read that static field, so all instances
        /// see the list of the last one constructed.
        /// </summary>
        public class ListAlbum
        {
            /// <summary>
            /// Null until the first ListAlbum is constructed, so ListCount and the indexer need an
            /// instance to exist first.
            /// </summary>
            private static List<ViewData> listData;
            private readonly List<ViewData> list = new List<ViewData>()
            {
                new ViewData{ID="111",ExploreTitle="红色征程 英雄印记",PhotoID=Resource.Mipmap.绝景1,ExploreIntroduce ="重走红色文化主题线路，感受先辈艰辛历程",ExploreLine="10条线路推荐  200多个自然景区观赏"},
                new ViewData{ID="222",ExploreTitle="红色征程 英雄印记",PhotoID=Resource.Mipmap.绝景1,ExploreIntroduce ="重走红色文化主题线路，感受先辈艰辛历程",ExploreLine="10条线路推荐  200多个自然景区观赏"},
                new ViewData{ID="333",ExploreTitle="红色征程 英雄印记",PhotoID=Resource.Mipmap.绝景1,ExploreIntroduce ="重走红色文化主题线路，感受先辈艰辛历程",ExploreLine="10条线路推荐  200多个自然景区观赏"}
            };

            public ListAlbum()
            {
                listData = list;
            }

            public static int ListCount
            {
                get { return listData.Count; }
            }

            /// <summary>
            /// Reads the static list, not this instance's own list; an index outside 0 to
            /// ListCount-1 throws from the List indexer.
            /// </summary>
            public ViewData this[int i]
            {
                get
                {
                    return listData[i];
                }
            }
        }
        /// <summary>
        /// The type parameter is named cityData and hides the nested cityData class inside this
        /// class, so Value has whatever type argument is supplied; both city adapters supply the
        /// cityData class.
        /// </summary>
        public class UltraPagerAdapterEventArgs<cityData>
        {
            /// <summary>
            /// Gets or sets the position.
            /// 点击项所在位置
            /// </summary>
            /// <value>The position.</value>
            public int Position { set; get; }
            /// <summary>
            /// Gets or sets the value.
            /// 点击项的值
            /// </summary>
            /// <value>The value.</value>
            public cityData Value { set; get; }
        }
        #endregion
    }
}
