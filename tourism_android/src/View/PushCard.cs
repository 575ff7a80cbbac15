/*
 * Hosts a tabbed page of clock-point types and a toggleable type-filter sheet, and starts a
 * city-gated card flow. OnCreateView wires the commands, subscribes once to the global location
 * service and requests the type list. The response builds one PushCardPager per type in the
 * ViewPager and binds the MagicIndicator tabs to it. The first location event fills the region
 * codes, which PlayCard_Click needs before it will ask the server whether the city is supported.
 * Free undoes the subscription and releases the three views.
 */
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using MultiplePlatform;
using Net.Lucode.Hackware.Magicindicator;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using NetStd.Interface;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.ClockPoint;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using MvvmCross.Droid.Support.V4;
using AndroidX.Fragment.App;
using Android.Widget;
using Com.Qmuiteam.Qmui.Arch;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Android.Content;
using Android.Graphics;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using MultiplePlatform.Tool;
using TourismEmbedded.TourismWeb;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using MultiplePlatform.Entity;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Services;

namespace tourism_android.View
{
    public class PushCard : FragmentBase<PushCard.Model>
    {
        /// <summary>
        /// Nulling the views after disposal makes the later viewPager?.Post callbacks in
        /// LoadingData and the title click handler do nothing once the fragment is freed.
        /// </summary>
        public override void Free()
        {
            this.CallAMapLocationForGlobalService().OnLocation -= PushCardPager_OnLocation;
            magicIndicator.DisposeEx();
            magicIndicator = null;
            viewPager.DisposeEx(); viewPager = null;
            sheetContainer.DisposeEx(); sheetContainer = null;
        }

        public class Model : MvxViewModel
        {
            /// <summary>
            /// Backing field for the filter-sheet toggle command, assigned in OnCreateView.
            /// </summary>
            private MvxCommand _TypeClick;
            public MvxCommand TypeClick
            {
                get => _TypeClick;
                set => SetProperty(ref _TypeClick, value);
            }

            private MvxCommand _PlayCard_Click;
            public MvxCommand GoPlayCard
            {
                get => _PlayCard_Click;
                set => SetProperty(ref _PlayCard_Click, value);
            }

            /// <summary>
            /// Set only by PushCardPager_OnLocation; plain properties, so changes raise no property
            /// notification.
            /// </summary>
            public string Prcode { get; set; }
            public string AdCode { get; set; }
            /// <summary>
            /// Currently selected type, passed to the filter sheet on open and overwritten by its
            /// close result.
            /// </summary>
            public int TypeNum { get; set; }

            /// <summary>
            /// True while the filter sheet is in the child back stack; TypeClick uses it to decide
            /// between opening and closing.
            /// </summary>
            private bool _ShowSelectScreening = false;
            public bool ShowSelectScreening
            {
                get => _ShowSelectScreening;
                set => SetProperty(ref _ShowSelectScreening, value);
            }
            /// <summary>
            /// One throttle instance per view model, so repeated taps on the card button share the
            /// same 500 window.
            /// </summary>
            public ClickForThrottle ClickForThrottle = new ClickForThrottle();
        }

        MagicIndicator magicIndicator;
        ViewPager viewPager;
        FrameLayout sheetContainer;
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            // The layout is inflated first, so the three views below exist before LoadingData's
            // posted callback touches them.
            Android.Views.View view = this.BindingInflate(Resource.Layout.fragment_push_card_new, null);
            magicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.magicIndicator);
            sheetContainer = view.FindViewById<FrameLayout>(Resource.Id.montmorillonite);
            viewPager = view.FindViewById<ViewPager>(Resource.Id.viewPager);

            ViewModel.GoPlayCard = new MvxCommand(PlayCard_Click);
            ViewModel.TypeClick = new MvxCommand(TypeClick);
            // Removing before adding keeps the handler subscribed exactly once even if the view is
            // created again.
            this.CallAMapLocationForGlobalService().OnLocation -= PushCardPager_OnLocation;
            this.CallAMapLocationForGlobalService().OnLocation += PushCardPager_OnLocation;
            LoadingData();
            return view;
        }

        /// <summary>
        /// Toggles the filter sheet: a second tap pops it and clears the dimmed background, the
        /// first tap pushes a new sheet fragment.
        /// </summary>
        private void TypeClick()
        {
            if (ViewModel.ShowSelectScreening)
            {
                ChildFragmentManager.PopBackStack();
                ViewModel.ShowSelectScreening = false;
                sheetContainer.SetBackgroundResource(0);
            }
            else
            {
                ViewModel.ShowSelectScreening = true;
                PushCard_SelectType selectType = new PushCard_SelectType
                {
                    Arguments = new Bundle()
                };
                // The current TypeNum is handed over under the sheet class's simple name, the same
                // key used for the back-stack entry below.
                selectType.Arguments.PutSerializable(selectType.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<int>(ViewModel.TypeNum));
                // A fresh instance is created on each open, so the remove-then-add only guards
                // this one instance.
                selectType.CloseClick -= SelectType_CloseClick;
                selectType.CloseClick += SelectType_CloseClick;
                sheetContainer.SetBackgroundResource(Resource.Color.BackgroundForBlackA000);
                tourism_android.TransitionConfig transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_DOWN;
                // AddToBackStack is what lets both PopBackStack calls in this class close the
                // sheet.
                ChildFragmentManager.BeginTransaction()
                    .SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
                    .Replace(Resource.Id.montmorillonite, selectType)
                    .AddToBackStack(selectType.Class.SimpleName)
                    .Commit();
            }
        }

        /// <summary>
        /// Sheet close callback; e is the type chosen in the sheet, stored only when it differs
        /// from the current TypeNum.
        /// </summary>
        private void SelectType_CloseClick(object sender, int e)
        {
            if (!sheetContainer.IsNull())
            {
                sheetContainer.Background = null;
            }

            ChildFragmentManager.PopBackStack();
            ViewModel.ShowSelectScreening = false;
            if (e == ViewModel.TypeNum) { return; }
            ViewModel.TypeNum = e;
        }

        private void LoadingData()
        {
            // The request runs through the token service; on success the UI work is posted to the
            // ViewPager's thread, and failures show a message instead.
            this.CallTokenServiceForFunction(async (Token) =>
            {
                var Client = Token.CreateClient<ClientForPhoneApiClockPoint>();
                var result = await Client.GetClockPointTypeLabelInfo_v2Async();
                viewPager?.Post(() =>
                {
                    // Pages must exist before ViewPagerHelper.Bind links the indicator's scroll
                    // state to the pager.
                    SetLoadingData(result.Data.PointTypeList);
                    CommonNavigator commonNavigator = new CommonNavigator(Context);
                    MagicIndicatorAdapter<ClockPointType> magicIndicatorAdapter = new MagicIndicatorAdapter<ClockPointType>() { Data = result.Data.PointTypeList };
                    magicIndicatorAdapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
                    magicIndicatorAdapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;
                    // Keeps the selected tab at 15% of the navigator width while scrolling.
                    commonNavigator.ScrollPivotX = 0.15f;
                    commonNavigator.Adapter = magicIndicatorAdapter;
                    magicIndicator.Navigator = commonNavigator;
                    ViewPagerHelper.Bind(magicIndicator, viewPager);
                });
            }, error =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        /// <summary>
        /// Builds one pager entry per type, titled with TypeName, tagged with Typeid, and passing
        /// Typeid as the TypeId parameter to PushCardPager's model; an empty list gives an empty
        /// pager.
        /// </summary>
        private void SetLoadingData(List<ClockPointType> Data)
        {
            var list = new List<MvxViewPagerFragmentInfo>();
            for (int i = 0; i < Data.Count; i++)
            {
                list.Add(new MvxViewPagerFragmentInfo(Data[i].TypeName,
                    Data[i].Typeid,
                    typeof(PushCardPager),
                    new MvxViewModelRequest<PushCardPager.Model>
                    {
                        ParameterValues = new System.Collections.Generic.Dictionary<string, string>
                     {
                    { nameof(ClockPointInfoModel.TypeId),Data[i].Typeid},
                     }
                    }));
            }
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, list);
        }

        /// <summary>
        /// One-shot handler: it unsubscribes on the first event, so later location updates never
        /// change the codes.
        /// </summary>
        private void PushCardPager_OnLocation(object sender, LocationEventArgs e)
        {
            this.CallAMapLocationForGlobalService().OnLocation -= PushCardPager_OnLocation;
            if (e.ErrorCode != 0) { return; }
            if (!e.AdCode.IsNullOrEmpty())
            {
                // Keeps the first two and first four digits and pads to six; for a code of 123456,
                // Prcode becomes 120000 and AdCode 123400. A code of at least four characters is
                // assumed.
                ViewModel.Prcode = e.AdCode.Substring(0, 2) + "0000";
                ViewModel.AdCode = e.AdCode.Substring(0, 4) + "00";
            }
        }

        private IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Context context)
        {
            LinePagerIndicator indicator = new LinePagerIndicator(context);
            indicator.Mode = 2;
            // Zero height hides the underline, leaving the scaled titles as the only selection
            // cue.
            indicator.LineHeight = 0;
            return indicator;
        }

        /// <summary>
        /// Each tab title scales to 0.9 and turns gray when unselected, and grows and darkens when
        /// selected.
        /// </summary>
        private IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Context context, int index, ClockPointType item)
        {
            using (var tf1 = ResourcesCompat.GetFont(Context, Resource.Font.PingFangSC_Medium))
            {
                ScaleTransitionPagerTitleView simplePagerTitleView = new ScaleTransitionPagerTitleView(context)
                {
                    MinScale = 0.9f,
                    NormalColor = (int)Color.ParseColor("#999999"),
                    SelectedColor = (int)Color.ParseColor("#222222"),
                    TextSize = 16,
                    Text = item.TypeName
                };
                simplePagerTitleView.Click -= ColorTransitionPagerTitleView_Click; simplePagerTitleView.Click += ColorTransitionPagerTitleView_Click;
                simplePagerTitleView.SetTypeface(null, TypefaceStyle.Bold);
                // The second SetTypeface replaces the first, so the resource font at normal style
                // is what remains.
                simplePagerTitleView.SetTypeface(tf1, TypefaceStyle.Normal);
                // Stores the tab index on the view so the shared click handler can tell which page
                // to show.
                simplePagerTitleView.CreateViewTag<int, ScaleTransitionPagerTitleView>(index);
                return simplePagerTitleView;
            }
        }

        private void ColorTransitionPagerTitleView_Click(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<int>();
            viewPager?.SetCurrentItem(viewTag.Item, true);
        }

        private void PlayCard_Click()
        {
            // Does nothing until a location event has supplied Prcode.
            if (ViewModel.Prcode.IsNull() || ViewModel.Prcode.IsNullOrEmpty()) { return; }
            ViewModel.ClickForThrottle.Throttle(() =>
            {
                this.CallTokenServiceForFunction(async (Token) =>
                {
                    var Client = Token.CreateClient<ClientForPhoneApiPublic>();
                    // Asks the server whether the province code is a supported city; true opens
                    // the wait page, false shows a toast.
                    var result = await Client.IsCirtyAsync(ViewModel.Prcode);
                    this.View?.Post(() =>
                    {
                        if (result.Data)
                        {
                            StartFragment(new Push_Card_Wait_Page());
                        }
                        else
                        {
                            Toast.MakeText(Context, "您当前所在城市暂不支持该功能，欢迎您到贵州使用！", ToastLength.Long)?.Show();
                        }
                    });
                }, error =>
                {
                    // A failed request shows the same long toast as the unsupported-city case.
                    Toast.MakeText(Context, "您当前所在城市暂不支持该功能，欢迎您到贵州使用！", ToastLength.Long)?.Show();
                });
            }, 500);
        }
    }
}
