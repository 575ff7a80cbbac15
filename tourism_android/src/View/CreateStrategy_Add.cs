/*
 * Shows a two-tab screen for adding places to one day of a trip and hands the chosen places back
 * to the fragment that opened it. OnCreateView reads the caller's day and type and builds the
 * bound view model. OnStart derives the tab title from the type, and ViewPagerGet builds the tab
 * strip and two CreateStrategy_Add_TabItem pages. Those pages are rebuilt again whenever the city
 * service notifies or a new category is picked. The city picker, the category overlay in the child
 * container and the search screen each report back through event handlers or OnActivityResult.
 * AddtripClick turns ViewModel.SelectData into CreateTrackInfo records, delivers them to
 * TargetFragment and pops this fragment.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Com.Bigkoo.Pickerview.View;
using Com.Contrarywind.Interfaces;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Scwang.Smart.Refresh.Layout;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using System;
using System.Collections;
using System.Collections.Generic;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.Tips;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using TourismEmbedded.TourismWeb;
using MultiplePlatform.Services;
using MultiplePlatform.Services.AMap;
using MultiplePlatform;
using MultiplePlatform.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// 添加
    /// </summary> 
    public class CreateStrategy_Add : FragmentBase<CreateStrategy_Add.Model>
    {
        FrameLayout buttomFrame;
        RecyclerView scenicRecyclerView;
        QMUISpanTouchFixTextView sortingText;
        ImageView sortingImage;
        SmartRefreshLayout smartRefreshLayout;
        QMUISpanTouchFixTextView cityName;
        MagicIndicator magicIndicator;
        ViewPager viewPager;
        /// <summary>
        /// City tree from the last CityChange fetch. It stays null until a fetch completes, and
        /// PickerManager_Selected ignores picks until then; it is indexed as the outer list, then
        /// each entry's Option list.
        /// </summary>
        List<CityInfoForPublic> citySelectList;

        //接受数据
        List<TipsCityInfoForPhone> InfoList = new List<TipsCityInfoForPhone>();

        //标题
        string tabTitle = "添加景点";

        /// <summary>
        /// Releases the looked-up views and detaches from the city service and PickerManager, which
        /// were subscribed in OnCreateView. Without these unsubscribes, those shared sources would
        /// keep calling handlers that touch the views nulled here.
        /// </summary>
        public override void Free()
        {
            scenicRecyclerView.DisposeEx(); scenicRecyclerView = null;
            sortingText.DisposeEx(); sortingText = null;
            sortingImage.DisposeEx(); sortingImage = null;
            buttomFrame.DisposeEx(); buttomFrame = null;
            smartRefreshLayout.DisposeEx(); smartRefreshLayout = null;
            cityName.DisposeEx(); cityName = null;
            magicIndicator.DisposeEx(); magicIndicator = null;
            viewPager.DisposeEx(); viewPager = null;
            this.CallCityService().Notify -= Index_Found_Notify;
            PickerManager.Selected -= PickerManager_Selected;
        }
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.CreateStrategy_Add, null);
            // The caller must store a SerializableModel<Data> under this class's simple name; any
            // other value leaves ViewModel.SerializableModel null.
            var Data = Arguments.GetSerializable(Class.SimpleName);
            magicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.createstrategy_add_magic);
            viewPager = view.FindViewById<ViewPager>(Resource.Id.createstrategy_add_viewpage);

            // Removing before adding keeps a single handler even if OnCreateView runs again on the
            // same instance; PickerManager.Selected below uses the same pattern.
            this.CallCityService().Notify -= Index_Found_Notify;
            this.CallCityService().Notify += Index_Found_Notify;

            cityName = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.createstrategy_foot_adress);

            PickerManager.Selected -= PickerManager_Selected;
            PickerManager.Selected += PickerManager_Selected;
            buttomFrame = view.FindViewById<FrameLayout>(Resource.Id.createstrategy_add_content);
            sortingText = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.createstrategy_foot_sorting);
            sortingImage = view.FindViewById<ImageView>(Resource.Id.createstrategy_foot_icon);



            // Each command forwards to a method on this fragment. Data and SelectData start with
            // empty InfoLists, so later code can clear or enumerate them without null checks.
            ViewModel = new Model()
            {
                SerializableModel = ((Data as PublicFragmentSerializableMode.SerializableModel<Data>)?.Model), //获取数据
                CityChange = new MvxCommand(CityChange),
                ShowSearch = new MvxCommand(ShowSearch),
                //分类点击
                SelectSorting = new MvxCommand(ShowSelect),

                CreateTipsBack = new MvxCommand(BackClick),
                //确定修改攻略
                AddtripClick = new MvxCommand(AddtripClick),
                Data = new TipsCityInfoForPhone() { InfoList = new List<TipsAllInfoForPhone>() },
                SelectData = new TipsCityInfoForPhone() { InfoList = new List<TipsAllInfoForPhone>() },
            };



            return view;
        }

        /// <summary>
        /// Rebuilds the city label, tab strip and pager from scratch. It runs from OnStart, from
        /// every city-service notification and after a category pick, so it must stay repeatable.
        /// </summary>
        void ViewPagerGet()
        {
            var cityInfo = this.CallCityService().CityInfo;
            // A missing city and an empty city name both fall back to the fixed default label.
            if (cityInfo == null)
            {
                this.cityName.Text = "贵阳市";
            }
            else
            {
                this.cityName.Text = string.IsNullOrEmpty(cityInfo?.Name) ? "贵阳市" : cityInfo?.Name;
            }



            var commonNavigator = new CommonNavigator(Context);

            // Remove(0, 2) drops the first two characters of the title, so "添加景点" becomes "景点" for
            // the first tab; the second tab title is fixed.
            var MagicIndicatorAdapter = new MagicIndicatorAdapter<string>()
            {
                Data = new List<string>() { tabTitle.Remove(0, 2), "我的足迹" },
            };
            MagicIndicatorAdapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
            MagicIndicatorAdapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;

            commonNavigator.AdjustMode = true;
            commonNavigator.Adapter = MagicIndicatorAdapter;
            magicIndicator.Navigator = commonNavigator;

            // Binding makes the indicator follow pager scrolls; the title click handler covers the
            // other direction, from tab tap to page.
            ViewPagerHelper.Bind(magicIndicator, viewPager);
            InfoList.Clear();
            viewPager.RemoveAllViews();

            // Both pages use the same tab fragment type and differ only in the Type parameter. The
            // first gets the current SerializableModel.Type, for example "50000" after a food
            // pick; the second always gets "0".
            this.viewPager.Adapter = new MvxFragmentStatePagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>()
            {
                new MvxViewPagerFragmentInfo(tabTitle.Remove(0, 2),tabTitle, typeof(CreateStrategy_Add_TabItem), new MvxViewModelRequest<CreateStrategy_Add_TabItem.Model>()
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        { "Type", ViewModel.SerializableModel.Type.ToString() },
                    },
                }),
                     new MvxViewPagerFragmentInfo("我的足迹","0", typeof(CreateStrategy_Add_TabItem), new MvxViewModelRequest<CreateStrategy_Add_TabItem.Model>()
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        {"Type","0" },
                    },
                }),
            });
            this.viewPager.Adapter.NotifyDataSetChanged();

            // Jumps to the first tab without animation, so every rebuild starts on the category
            // page.
            this.viewPager.SetCurrentItem(0, false);
        }
        /// <summary>
        /// Supplies the tab underline: a fixed 20 dp width with 5 dp rounded ends in the highlight
        /// colour.
        /// </summary>
        private IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Context context)
        {
            var linePagerIndicator = new LinePagerIndicator(context)
            {
                Mode = LinePagerIndicator.ModeExactly,
                LineWidth = QMUIDisplayHelper.Dp2px(context, 20),
            };
            linePagerIndicator.SetColors(Java.Lang.Integer.ValueOf((int)Android.Graphics.Color.ParseColor("#FFD164")));

            linePagerIndicator.RoundRadius = QMUIDisplayHelper.Dp2px(context, 5);

            return linePagerIndicator;
        }

        /// <summary>
        /// Builds one tab title that scales to 0.9 when unselected and switches between grey and
        /// dark text. The bold default typeface set first is replaced by the bundled font inside
        /// the using block. The tab index is stored as a view tag so the shared click handler can
        /// tell which tab was tapped.
        /// </summary>
        private IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Context context, int index, string item)
        {
            var simplePagerTitleView = new ScaleTransitionPagerTitleView(context)
            {
                MinScale = 0.9f,
                NormalColor = (int)Android.Graphics.Color.ParseColor("#999999"),
                SelectedColor = (int)Android.Graphics.Color.ParseColor("#222222"),
                TextSize = 16,
            };
            simplePagerTitleView.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);


            var fonts = Resources.GetFont(Resource.Font.FZLongTi_500);
            using (var typeface = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(Context, Resource.Font.FZLongTi_500))
            {
                simplePagerTitleView.SetTypeface(typeface, Android.Graphics.TypefaceStyle.Normal);
                simplePagerTitleView.Text = item;
                simplePagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
                simplePagerTitleView.Click += ColorTransitionPagerTitleView_Click;

                simplePagerTitleView.CreateViewTag(index);

                return simplePagerTitleView;
            }
        }

        /// <summary>
        /// Reads back the index stored by CreateViewTag and animates the pager to that page.
        /// </summary>
        private void ColorTransitionPagerTitleView_Click(object sender, EventArgs e)
        {
            var Tag = ViewTagEx.GetViewTag<int>(sender);
            this.viewPager?.SetCurrentItem(Tag.Item, true);
        }
        /// <summary>
        /// P0 selects the outer entry and P1 an entry in its Option list, matching the two levels
        /// built in CityChange. The chosen city then replaces the shared city service info.
        /// </summary>
        private void PickerManager_Selected(object sender, PickerManagerEventArgs e)
        {
            if (this.citySelectList.IsNull())
            {
                return;
            }
            var info = citySelectList[e.P0].Option[e.P1];
            this.CallCityService().CityInfo = new CityServiceInfo()
            {
                AdCode = info.AdCode,
                Lat = (double)info.Lat,
                Lng = (double)info.Lng,
                Name = info.CityName
            };
            Context.CallAMapLocationForGlobalService().OnLocation -= Index_Found_OnLocation;
        }

        /// <summary>
        /// Turns a location result into city service info, trimming the area code to city level:
        /// "123456" becomes "123400". Results with no area code are ignored.
        /// </summary>
        private void Index_Found_OnLocation(object sender, LocationEventArgs e)
        {
            if (e.IsNull())
            {
                return;
            }
            if (e.AdCode.IsNullOrEmpty(true))
            {
                return;
            }
            this.CallCityService().CityInfo = new CityServiceInfo()
            {
                Name = e?.City,
                AdCode = e?.AdCode.Substring(0, 4) + "00",
                Lat = (double)e?.Latitude,
                Lng = (double)e?.Longitude,
            };
            // Detaching after the first usable result makes this a one-shot handler.
            Context.CallAMapLocationForGlobalService().OnLocation -= Index_Found_OnLocation;
        }

        /// <summary>
        /// Runs when the shared city service notifies. It refreshes the city label and rebuilds the
        /// pager.
        /// </summary>
        private void Index_Found_Notify(object sender, EventArgs e)
        {
            var cityInfo = this.CallCityService().CityInfo;
            if (cityInfo == null)
            {
                this.cityName.Text = "贵阳市";
            }
            else
            {
                this.cityName.Text = string.IsNullOrEmpty(cityInfo?.Name) ? "贵阳市" : cityInfo?.Name;
            }
            ViewPagerGet();
        }

        //城市管理
        void CityChange()
        {
            // Opens the city picker. The tree is fetched with a token, then converted and shown on
            // the UI thread through View.Post, which is skipped if the view is already gone;
            // failures go to ShowMsgForException.
            PickerManager.Builder("城市管理");

            this.CallTokenServiceForFunction(async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiPublic>(token);
                var info = await client.TreeForCityAsync();
                this.citySelectList = info.ListData;

                View?.Post(() =>
                {

                    var lists = new Android.Runtime.JavaList<IList>();
                    int index = 0;
                    // Each outer city becomes a CityItem, and its Option list becomes a parallel
                    // inner list in lists. This way lists[i] holds the children of list[i], as the
                    // two-level picker expects.
                    var list = new Android.Runtime.JavaList<CityItem>(this.citySelectList.ConvertAll(T =>
                    {
                        // Preselection only happens while PickerManager.Index is still -1; the
                        // first outer entry whose AdCode matches the current city wins.
                        if (PickerManager.Index == -1)
                        {
                            if (T.AdCode == this.CallCityService().CityInfo?.AdCode)
                            {
                                PickerManager.Index = index;
                            }
                        }

                        int index1 = 0;
                        lists.Add(new Android.Runtime.JavaList<CityItem>(T.Option.ConvertAll(T1 =>
                        {
                            // A matching child sets both indexes, pointing the picker at that
                            // child and its parent. index has not been incremented yet at this
                            // point, so it still holds the parent's position.
                            if (PickerManager.Index1 == -1)
                            {
                                if (T1.AdCode == this.CallCityService().CityInfo?.AdCode)
                                {
                                    PickerManager.Index = index;
                                    PickerManager.Index1 = index1;

                                }
                            }
                            index1++;
                            return new CityItem()
                            {
                                Info = T1,

                            };
                        })
                       ));



                        index++;
                        return new CityItem()
                        {
                            Info = T,


                        };
                    }));

                    // The dialog is shown only when both levels have entries; an empty tree shows
                    // nothing.
                    if (list.Count > 0 && lists.Count > 0)
                    {
                        var dialog = PickerManager.SetPicker(list, lists);
                        dialog?.Show();
                    }

                    return;

                });
            }, (error) =>
            {
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }
        //添加攻略

        private void AddtripClick()
        {
            // Turns every selected place into a new track for the caller's day. Each track gets a
            // fresh GUID, zero spending and empty remarks, with position, image, id, address and
            // city copied over. An empty selection sends an empty list.
            var intent = new Intent();
            ViewModel.CreateTrackInfoModel = new List<CreateTrackInfo>();
            foreach (var item in ViewModel.SelectData.InfoList)
            {
                ViewModel.CreateTrackInfoModel.Add(new CreateTrackInfo()
                {
                    Day = (short)ViewModel.SerializableModel.Day,
                    Title = item.InfoName ?? "",
                    Spending = 0,
                    TipTracksId = Guid.NewGuid().ToString(),
                    Remarks = "",
                    Lat = item.Lat,
                    Lng = item.Lng,
                    Image = item.InfoImage,
                    SaId = item.InfoId,
                    Address = item.InfoAddress,
                    CityName = item.CityName
                });
            }
            intent.PutExtra("Data", new PublicFragmentSerializableMode.SerializableModel<List<CreateTrackInfo>>(ViewModel.CreateTrackInfoModel));
            // Delivers the list straight to the target fragment's OnActivityResult with
            // Making_Tips_Trip.RequestCode and this class's ResultCode, then leaves this screen.
            TargetFragment?.OnActivityResult(Making_Tips_Trip.RequestCode, ResultCode, intent);
            Activity.CloseKeybord();
            FragmentManager.PopBackStack();
        }


        /// <summary>
        /// Re-derives the title from the numeric type on every start: 50000 gives the food title,
        /// 100000 the lodging title, and anything else the default. It then rebuilds the pager with
        /// that title.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            tabTitle = "添加景点";
            if (ViewModel.SerializableModel.Type == 50000)
            {
                tabTitle = "添加美食";
            }
            else if (ViewModel.SerializableModel.Type == 100000)
            {
                tabTitle = "添加住宿";
            }
            sortingText.Text = tabTitle;
            ViewPagerGet();
        }

        //搜索页面

        void ShowSearch()
        {
            //设置 照片

            if (buttomFrame.IsNotNull())
            {
                buttomFrame.Background = null;
            }
            buttomFrame.SetBackgroundResource(0);
            //设置 文字颜色
            sortingText.SetTextColor(Android.Graphics.Color.ParseColor("#222222"));
            //设置 字体图标
            sortingImage.SetColorFilter(Android.Graphics.Color.ParseColor("#222222"));
            //回退栈目
            ChildFragmentManager.PopBackStack();
            //变量重建
            var data = new CreateStrategy_Add_Search()
            {
                //数据固定
                Arguments = new Bundle()
            };
            // The search screen gets the same day and type under its own class-name key, matching
            // how this fragment reads its own arguments.
            data.Arguments.PutSerializable(
                data.Class.SimpleName,
                new PublicFragmentSerializableMode.SerializableModel<CreateStrategy_Add_Search.Data>(new CreateStrategy_Add_Search.Data //数据段
                {
                    Day = ViewModel.SerializableModel.Day,
                    Type = ViewModel.SerializableModel.Type,
                })
                );
            // Targeting this fragment with ResultCode makes the search result arrive in
            // OnActivityResult below with requestCode 320. The search screen replaces the parent's
            // createtrip_content container, not this fragment's child container.
            data.SetTargetFragment(this, ResultCode);
            //创建者回溯
            FragmentManager.BeginTransaction().Replace(Resource.Id.createtrip_content, data).AddToBackStack(null).Commit();
        }

        //创建定义  
        public static int ResultCode { get; } = 320;
        //接受数据--景点

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Only search results are handled: request 320 from ShowSearch combined with the
            // search fragment's own result code. Just the first returned track is used. It
            // replaces the whole selection, and AddtripClick immediately sends it on and closes
            // this screen.
            if (requestCode == ResultCode)
            {
                if (resultCode == CreateStrategy_Add_Search.ResultCode)
                {
                    var Data = data.GetSerializableExtra("Data");
                    var Model = (Data as PublicFragmentSerializableMode.SerializableModel<List<CreateTrackInfo>>)?.Model;
                    var list = new List<TipsAllInfoForPhone> {
                        new TipsAllInfoForPhone{
                            InfoName = Model[0].Title, //名字
                            InfoTypeList = "", //类型
                            InfoAddress = Model[0].Address, //地址
                            InfoImage = Model[0].Image, //图片
                            InfoId = Model[0].SaId, //aid
                            InfoLevel = 0, //等级
                            InfoType = 0,
                            Lng = Model[0].Lng, //经度
                            Lat = Model[0].Lat, //纬度
                            CityName = Model[0].CityName //城市名称
                        }
                    };
                    ViewModel.SelectData.InfoList = list;
                    AddtripClick();
                }
            }
        }
        //攻略分类
        public void ShowSelect()
        {
            //判断是否有最顶层
            if (ChildFragmentManager.BackStackEntryCount > 0)
            {
                //回到顶层
                ChildFragmentManager.PopBackStack();
                //移除背景
                buttomFrame.SetBackgroundResource(0);
                //移除色彩
                sortingText.SetTextColor(Android.Graphics.Color.ParseColor("#222222"));
                //设置 字体图标
                sortingImage.SetColorFilter(Android.Graphics.Color.ParseColor("#222222"));
                // A non-empty child back stack means the category overlay is open, so this method
                // acts as a toggle and closes it here.
                return;
            }
            // From here on the overlay is closed: the content area is dimmed, the sort label is
            // highlighted and the category list is opened.
            buttomFrame.SetBackgroundResource(Resource.Color.black_50_transparent);
            //设置 文字颜色
            sortingText.SetTextColor(Android.Graphics.Color.ParseColor("#FFD163"));
            //设置 字体图标
            sortingImage.SetColorFilter(Android.Graphics.Color.ParseColor("#FFD163"));
            //重建变量
            var data = new CreateStrategy_Add_Select();
            data.CloseClick -= ShowSelect_CloseClick;
            data.CloseClick += ShowSelect_CloseClick;
            data.TypeClick -= Sorting_TypeClick;
            data.TypeClick += Sorting_TypeClick;
            // The list slides in with the shared transition and is pushed under its class name, so
            // BackStackEntryCount is non-zero while it is open.
            var trans = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_DOWN;
            ChildFragmentManager.BeginTransaction().SetCustomAnimations(trans.Enter, trans.Exit, trans.Popenter, trans.Popout).Replace(Resource.Id.createstrategy_add_content, data).AddToBackStack(data.Class.SimpleName).Commit();
        }

        /// <summary>
        /// Applies a category pick. It clears the current selection, stores the new type that
        /// ViewPagerGet passes to the first tab, closes the overlay and rebuilds the pager. The
        /// title set here lasts until the next OnStart, which recomputes it from the type.
        /// </summary>
        private void Sorting_TypeClick(object sender, CreateStrategy_Add_Select.TypeName e)
        {
            ViewModel.SelectData.InfoList.Clear();
            ViewModel.SerializableModel.Type = e.Type;
            this.tabTitle = e.Name;
            sortingText.Text = e.Name;
            if (buttomFrame.IsNotNull())
            {
                buttomFrame.Background = null;
            }
            buttomFrame.SetBackgroundResource(0);
            //设置 文字颜色
            sortingText.SetTextColor(Android.Graphics.Color.ParseColor("#222222"));
            //设置 字体图标
            sortingImage.SetColorFilter(Android.Graphics.Color.ParseColor("#222222"));
            //回到顶层
            ChildFragmentManager.PopBackStack();
            this.ViewPagerGet();
        }
        /// <summary>
        /// Replaces the whole selection; AddtripClick later turns exactly this InfoList into
        /// tracks.
        /// </summary>
        public void GetSendData(TipsCityInfoForPhone SendData)
        {
            ViewModel.SelectData = SendData;
        }
        /// <summary>
        /// Handles the close request from the category overlay: it resets the styling that
        /// ShowSelect applied and pops the overlay.
        /// </summary>
        private void ShowSelect_CloseClick(object sender, int e)
        {
            //设置 照片
            if (buttomFrame.IsNotNull())
            {
                buttomFrame.Background = null;
            }
            buttomFrame.SetBackgroundResource(0);
            //设置 文字颜色
            sortingText.SetTextColor(Android.Graphics.Color.ParseColor("#222222"));
            //设置 字体图标
            sortingImage.SetColorFilter(Android.Graphics.Color.ParseColor("#222222"));
            //回退栈目
            ChildFragmentManager.PopBackStack();
        }


        //返回上级
        private void BackClick()
        {
            PopBackStack();
        }

        protected override void PopBackStack()
        {
            base.PopBackStack();
        }

        /// <summary>
        /// Bindable state behind the layout. Every property except SerializableModel raises change
        /// notifications through SetProperty, so replacing SerializableModel does not update
        /// bindings.
        /// </summary>
        public class Model : MvxViewModel
        {
            MvxCommand _SelectSorting;
            MvxCommand _CreateTipsBack;
            MvxCommand _AddtripClick;
            MvxCommand _CityChange;
            MvxCommand _ShowSearch;
            TipsCityInfoForPhone _Data;
            TipsCityInfoForPhone _SelectData;
            List<CreateTrackInfo> _CreateTrackInfo;
            public MvxCommand SelectSorting
            {
                get => _SelectSorting;
                set => SetProperty(ref _SelectSorting, value);
            }
            public MvxCommand CreateTipsBack
            {
                get => _CreateTipsBack;
                set => SetProperty(ref _CreateTipsBack, value);
            }
            public MvxCommand AddtripClick
            {
                get => _AddtripClick;
                set => SetProperty(ref _AddtripClick, value);
            }
            public MvxCommand CityChange
            {
                get => _CityChange;
                set => SetProperty(ref _CityChange, value);
            }
            public MvxCommand ShowSearch
            {
                get => _ShowSearch;
                set => SetProperty(ref _ShowSearch, value);
            }
            public CreateStrategy_Add.Data SerializableModel
            {
                get;
                set;
            }
            public TipsCityInfoForPhone Data
            {
                get => _Data;
                set => SetProperty(ref _Data, value);
            }
            public TipsCityInfoForPhone SelectData
            {
                get => _SelectData;
                set => SetProperty(ref _SelectData, value);
            }
            public List<CreateTrackInfo> CreateTrackInfoModel
            {
                get => _CreateTrackInfo;
                set => SetProperty(ref _CreateTrackInfo, value);
            }
        }



        /// <summary>
        /// Arguments passed in by the caller: the trip day stamped on every created track, and the
        /// numeric place type that picks the title and the first tab's content.
        /// </summary>
        public class Data
        {
            public int Day { get; set; }
            public int Type { get; set; }
        }

        /// <summary>
        /// Adapts a city to the picker, which displays CityName at both levels.
        /// </summary>
        class CityItem : Java.Lang.Object, IPickerViewData
        {
            public CityInfoForPublic Info { get; set; }
            public string PickerViewText => Info.CityName;
        }


    }
}
