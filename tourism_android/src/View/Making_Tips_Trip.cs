/*
 * Builds and edits a day-by-day trip itinerary inside a tip, then saves it as a draft or publishes
 * it. OnCreateView seeds a one-day Model from the fragment arguments, and PullData replaces it
 * with any days the server already holds. Every change to days or stops goes through ViewPagerGet,
 * which recomputes dates, cities and distances and rebuilds the pager, with one page per day and a
 * RecyclerView of stops on each page. TripsTypeInfo.Day (1-based) and viewPager.CurrentItem
 * (0-based) are kept in step, and most handlers find the current day by matching Day against
 * CurrentItem + 1. Child fragments hand results back through OnActivityResult using RequestCode or
 * through their close events.
 */
using Android.OS;
using Android.Views;
using System.Linq;
using System;
using Com.Qmuiteam.Qmui.Widget.Popup;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Tourism.STD.Models.Phone.Tips;
using NetStd;
using System.Collections.Generic;
using tourism_android.MvxAdapterEx;
using AndroidX.RecyclerView.Widget;
using Android.Widget;
using Com.Qmuiteam.Qmui.Util;
using AndroidX.ViewPager.Widget;
using static Com.Qmuiteam.Qmui.Widget.Popup.QMUIPopup;
using Android.Views.Animations;
using Android.App;
using Android.Content;
using NetCore;
using Android.Graphics.Drawables;
using tourism_android.Tool;
using tourism_android.Model;
using Com.Qmuiteam.Qmui.Arch;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Tourism.STD.Models;
using static System.ExtSystem;
using MultiplePlatform;
using Tourism.STD;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using TourismEmbedded.TourismWeb;
using tourism_android.Mvvm;

namespace tourism_android.View
{
    /// <summary>
    /// Fragment that edits the days and stops of one tip, and listens for popup dismissal and pager
    /// page changes.
    /// </summary>
    public class Making_Tips_Trip : FragmentBase<Making_Tips_Trip.Model>, PopupWindow.IOnDismissListener, ViewPager.IOnPageChangeListener
    {
        /// <summary>
        /// One page per day in UploadData.InputCreateTipsForTrackModelList, in list order.
        /// </summary>
        private ViewPager viewPager;
        /// <summary>
        /// Hosts the traffic-type child fragment; its background is used as a shade while that
        /// fragment or the add popup is open.
        /// </summary>
        private FrameLayout buttomFrame;
        /// <summary>
        /// Anchor for the add popup; it is rotated to -45 degrees while the popup shows and back to
        /// 0 when it closes.
        /// </summary>
        private ImageView select_edit;

        /// <summary>
        /// Request code given to CreateStrategy_Improve and CreateStrategy_Add as target fragments;
        /// OnActivityResult only reacts when this value comes back.
        /// </summary>
        public static int RequestCode { get; } = 200;


        /// <summary>
        /// Releases the views and the popup and nulls the fields, so later callbacks must
        /// null-check them, as OnDismiss and PopBackStack do.
        /// </summary>
        public override void Free()
        {
            viewPager.DisposeEx();
            viewPager = null;
            buttomFrame.DisposeEx();
            buttomFrame = null;
            select_edit.DisposeEx();
            select_edit = null;
            mNormalPopup.DisposeEx();
            mNormalPopup = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            // Inflates the layout through the binding context, so the layout's bindings resolve
            // against ViewModel.
            Android.Views.View root = this.BindingInflate(Resource.Layout.making_tips_trip_page, null);
            buttomFrame = root.FindViewById<FrameLayout>(Resource.Id.tips_delete_frame);
            select_edit = root.FindViewById<ImageView>(Resource.Id.tips_edit);
            // The argument is stored under this fragment's simple class name; if it is missing or
            // of another type, an empty TipForDate is used, so Tips is null and Date is DateTime's
            // default.
            TipForDate tipForDate = Arguments?.GetSerializable(Class.SimpleName) is not PublicFragmentSerializableMode.SerializableModel<TipForDate> t ? new TipForDate() : t.Model;
            // The seed state has a single day 1 with no stops, dated from the argument; PullData
            // may replace UploadData after the server answers.
            ViewModel = new Model
            {
                TipForDateInfo = tipForDate,
                UploadData = new()
                {
                    Tipid = tipForDate.Tips,
                    InputCreateTipsForTrackModelList = new()
                    {
                        new()
                        {
                            // Day numbers are 1-based and must stay contiguous, because page index
                            // = Day - 1 throughout this class.
                            Day = 1,
                            BeginTime = tipForDate.Date.ToStringFromDateTime("MM/dd"),
                            EndTime = tipForDate.Date.ToStringFromDateTime("MM/dd"),
                            BeginCityName = "",
                            EndCityName = "",
                            TravelType = 0,
                            CreateTrackList = new()
                    }
                    }
                },
                TripsTypeInfo = new TripsType
                {
                    Date = tipForDate.Date.ToStringFromDateTime("yyyy/MM/dd"),
                    Day = 1,
                },
                Last = new MvxCommand(LastClick),
                Next = new MvxCommand(NextClick),
                AddClick = new MvxCommand(AddClick),
                DelDay = new MvxCommand(DelDay),

                ScenicClick = new MvxCommand(ScenicClick),
                HomeClick = new MvxCommand(HomeClick),
                FoodClick = new MvxCommand(FoodClick),

                Submit = new MvxCommand(Submit),
                Backtrack = new MvxCommand(Backtrack),
            };
            // The page-change listener keeps TripsTypeInfo in step when the user swipes, see
            // OnPageSelected.
            viewPager = root.FindViewById<ViewPager>(Resource.Id.making_tips_trip_viewpager);
            viewPager.AddOnPageChangeListener(this);

            // The pager gets no adapter until PullData finishes, so it stays empty while loading.
            PullData();

            return root;
        }

        /// <summary>
        /// Loads the stored itinerary for the tip id. It shows a loading dialog, calls the API with
        /// a token, and then switches back to the UI thread to apply the result.
        /// </summary>
        private void PullData()
        {
            ShowDialog("加载中");
            // The success callback runs off the UI thread, so all view and model changes go
            // through View.Post; View can be null if the fragment was torn down meanwhile.
            ToolEx.CallTokenServiceForFunction(this, async (MyTokenResponseInfo token) =>
            {
                TourismEmbedded.TourismWeb.ClientForPhoneApiTips tips = MultiplePlatform.Tool.HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiTips>(token);
                NetStd.Interface.Entity.EntityInfo<InputTipsForTrackModel> result = await tips.GetTipsForTrackAsync(ViewModel.TipForDateInfo.Tips);
                View?.Post(() =>
                {
                    // When the server has no days, the seeded single day is kept. Either way the
                    // pager is built below.
                    if (result.Data.InputCreateTipsForTrackModelList.Count > 0)
                    {
                        // The trip's start date is taken from the first stored day, and
                        // GroudyDistance derives every later day's date from it.
                        ViewModel.TipForDateInfo.Date = result.Data.InputCreateTipsForTrackModelList[0].BeginTime.ToDateTime();
                        ViewModel.UploadData = result.Data;
                        ViewModel.RaiseAllPropertiesChanged();
                    }
                    ViewPagerGet();
                    HideDialog();
                });
            }, error =>
            {
                HideDialog();
                ShowMsgEx.ShowMsgForException(error, this);
            });
        }

        /// <summary>
        /// Recomputes derived fields and replaces the pager adapter with a fresh one over the
        /// current day list. Callers that need to stay on a page call SetCurrentItem afterwards.
        /// </summary>
        private void ViewPagerGet()
        {
            // Must run before the adapter is built so that pages bind the updated dates, cities
            // and distances.
            GroudyDistance();
            MvxPagerAdapter<InputCreateTipsForTrackModel> pagerAdapter = new(Context, BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.making_tips_trip_page_viewpager_item,
                ItemsSource = ViewModel.UploadData.InputCreateTipsForTrackModelList
            };
            // Removing before adding keeps exactly one bind handler on this adapter.
            pagerAdapter.OnAdapterBind -= Making_Tips_Trip_OnAdapterBind;
            pagerAdapter.OnAdapterBind += Making_Tips_Trip_OnAdapterBind;
            viewPager.SetAdapterForViewPager(pagerAdapter);
            viewPager.Adapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// For each day, by list position, it sets BeginTime and EndTime to the start date plus
        /// that position in days as yyyy/MM/dd. This overwrites the MM/dd values set elsewhere. It
        /// also sets the begin and end city from the first and last stop (empty with no stops) and
        /// each stop's distance from the stop before it.
        /// </summary>
        private void GroudyDistance()
        {
            int time = 0;
            foreach (InputCreateTipsForTrackModel tips in ViewModel.UploadData.InputCreateTipsForTrackModelList)
            {
                // The date comes from the list position, not the Day field: the third entry always
                // gets start date + 2 days.
                tips.BeginTime = ViewModel.TipForDateInfo.Date.AddDays(time).ToStringFromDateTime("yyyy/MM/dd");
                tips.EndTime = ViewModel.TipForDateInfo.Date.AddDays(time).ToStringFromDateTime("yyyy/MM/dd");
                tips.BeginCityName = tips.CreateTrackList.Count > 0 ? tips.CreateTrackList[0].CityName : "";
                tips.EndCityName = tips.CreateTrackList.Count > 0 ? tips.CreateTrackList[tips.CreateTrackList.Count - 1].CityName : "";
                for (int i = 0; i < tips.CreateTrackList.Count; i++)
                {
                    CreateTrackInfo createTrack = tips.CreateTrackList[i];
                    // The first stop has no predecessor and gets 0m. With stops A, B, C: A is 0m,
                    // B is the distance A to B, and C is the distance B to C.
                    string distance = "0m";
                    if (i != 0)
                    {
                        CreateTrackInfo createTrackInfo = tips.CreateTrackList[i - 1];
                        // The cast to double assumes Lat and Lng have values for every stop of the
                        // day.
                        distance = AndroidEx.ConvertToDistance(DistanceEx.Distance((double)createTrack.Lat, (double)createTrack.Lng, (double)createTrackInfo.Lat, (double)createTrackInfo.Lng));
                    }
                    tips.CreateTrackList[i].TravelForDistance = distance;
                }
                time++;
            }

            ViewModel.RaiseAllPropertiesChanged();
        }
        /// <summary>
        /// Called for each day page the pager binds. It sets up that page's stop list and its
        /// traffic-type selector for the bound day in e.Item.
        /// </summary>
        private void Making_Tips_Trip_OnAdapterBind(object sender, MvxAdapterBindEventArgs<InputCreateTipsForTrackModel> e)
        {
            RecyclerView recyclerView = e.View.FindViewById<RecyclerView>(Resource.Id.making_tips_trip_page_viewpager_item_recyclerview);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            recyclerView.HasFixedSize = true;
            recyclerView.NestedScrollingEnabled = false;
            // Vertical layout with nested scrolling off, so the list scrolls as part of the page
            // rather than on its own.
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = true,
            });


            InputCreateTipsForTrackModel inputCreateTipsForTrackModel = e.Item;



            LinearLayout typeSelectLayout = e.View.FindViewById<LinearLayout>(Resource.Id.select_traffic_type);
            // Each selector gets the day as its view tag. SelectType_Click itself uses the pager's
            // current item rather than this tag.
            typeSelectLayout.CreateViewTag(e.Item);
            typeSelectLayout.Click -= SelectType_Click;
            typeSelectLayout.Click += SelectType_Click;


            ImageView typeImage = e.View.FindViewById<ImageView>(Resource.Id.select_traffic_image);
            typeImage.CreateViewTag(e.Item);
            typeImage.Click -= SelectType_Click;
            typeImage.Click += SelectType_Click;

            // The icon is only changed when the day's TravelType matches an entry in
            // TrafficType.GetList(); otherwise the layout's default image stays.
            if (inputCreateTipsForTrackModel.TravelType >= 0)
            {
                TrafficModel trafficModel = TrafficType.GetList().FirstOrDefault(T => T.Id == inputCreateTipsForTrackModel.TravelType);
                if (!trafficModel.IsNull())
                {
                    typeImage.SetImageResource(trafficModel.Image);
                }
            }

            recyclerView.SetAdapter(new MvxRecyclerAdapter<CreateTrackInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.making_tips_trip_add2,
            });
            // Each stop row is wired in RecyclerAdapterForWaterfalls_MvxViewHolderBound.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<CreateTrackInfo>>().MvxViewHolderBound += RecyclerAdapterForWaterfalls_MvxViewHolderBound;
            // The item source is assigned in a posted action, after the RecyclerView has its
            // adapter and layout manager. All rows are then announced as inserted from position 0.
            recyclerView?.Post(() =>
            {
                recyclerView?.GetAdapter<MvxRecyclerAdapter<CreateTrackInfo>>(adapter =>
                {
                    adapter.ItemsSource = inputCreateTipsForTrackModel.CreateTrackList;
                    adapter.NotifyItemRangeInserted(0, inputCreateTipsForTrackModel.CreateTrackList.Count);
                });
            });
        }

        /// <summary>
        /// Fills one stop row: the time as zero-padded HH:mm, the image, and view tags that let the
        /// edit and delete handlers find the stop.
        /// </summary>
        private void RecyclerAdapterForWaterfalls_MvxViewHolderBound(MvxViewHolderBoundEventArgs<CreateTrackInfo> obj)
        {
            QMUISpanTouchFixTextView tipTime = obj?.Holder?.ItemView?.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.making_tips_trip_page_times);
            // Hours and minutes below 10 get a leading 0, so 9 h 5 min shows 09:05 and 14 h 30 min
            // shows 14:30.
            tipTime.Text = (obj == null || obj.DataContext.TimePoint.Hours >= 10 ? $"{obj?.DataContext.TimePoint.Hours}" : $"0{obj?.DataContext.TimePoint.Hours}") + ":" + (obj == null || obj.DataContext.TimePoint.Minutes >= 10 ? $"{obj?.DataContext.TimePoint.Minutes}" : $"0{obj?.DataContext.TimePoint.Minutes}");
            ImageView imageView = obj?.Holder?.ItemView?.FindViewById<ImageView>(Resource.Id.making_tips_image);
            imageView.LoadImage(obj.DataContext.Image);
            LinearLayout imageLayout = obj?.Holder?.ItemView?.FindViewById<LinearLayout>(Resource.Id.making_tips_layout);
            // The tag carries the CreateTrackInfo object itself, which TripItemDel_Click later
            // removes by reference.
            imageLayout.CreateViewTag(obj?.DataContext);
            imageLayout.Click -= Perfection_Click;
            imageLayout.Click += Perfection_Click;
            LinearLayout deleteLayout = obj?.Holder?.ItemView?.FindViewById<LinearLayout>(Resource.Id.making_tips_delete);
            deleteLayout.CreateViewTag(obj?.DataContext);
            deleteLayout.Click -= TripItemDel_Click;
            deleteLayout.Click += TripItemDel_Click;
        }
        /// <summary>
        /// Opens the traffic-type chooser for the current day in the bottom frame, passing that
        /// day's TravelType, or 0 if no day matches.
        /// </summary>
        private void SelectType_Click(object sender, EventArgs e)
        {
            Making_Tips_Traffic making_Tips_Traffic = new Making_Tips_Traffic
            {
                Arguments = new Bundle()
            };
            // The current day is found by number, with page index 0 meaning Day 1.
            InputCreateTipsForTrackModel inputCreateTipsForTrackModel = ViewModel.UploadData.InputCreateTipsForTrackModelList.FirstOrDefault(T => T.Day == viewPager.CurrentItem + 1);
            int type = inputCreateTipsForTrackModel.IsNotNull() ? inputCreateTipsForTrackModel.TravelType : 0;
            making_Tips_Traffic.Arguments.PutSerializable(making_Tips_Traffic.Class.SimpleName, new SerializableModel<int>(type));

            making_Tips_Traffic.CloseClick -= Traffic_CloseClick;
            making_Tips_Traffic.CloseClick += Traffic_CloseClick;
            //弹出后台阴影
            buttomFrame.SetBackgroundResource(Resource.Color.backshadow);

            // Enter, exit and pop animations come from a shared transition config service.
            var data = MultiplePlatform.AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            // Goes on the child back stack so that Traffic_CloseClick can close it with
            // PopBackStack.
            ChildFragmentManager.BeginTransaction()
                .SetCustomAnimations(data.Enter, data.Exit, data.Popenter, data.Popout)
                .Replace(Resource.Id.tips_delete_frame, making_Tips_Traffic)
                .AddToBackStack(making_Tips_Traffic.Class.SimpleName)
                .Commit();
        }

        /// <summary>
        /// Closes the chooser and removes the shade. For a value of 0 or more, it stores that value
        /// as the current day's TravelType and as the Modus of every stop on that day. A negative
        /// value changes nothing.
        /// </summary>
        private void Traffic_CloseClick(object sender, int e)
        {
            Console.WriteLine(e);
            ChildFragmentManager.PopBackStack();
            //移除阴影
            buttomFrame.SetBackgroundResource(0);
            if (e >= 0)
            {
                foreach (InputCreateTipsForTrackModel item in ViewModel.UploadData.InputCreateTipsForTrackModelList)
                {
                    if (item.Day == viewPager.CurrentItem + 1)
                    {
                        item.TravelType = (short)e;
                        foreach (CreateTrackInfo trackInfo in item.CreateTrackList)
                        {
                            trackInfo.Modus = (short)e;
                        }
                        break;
                    }
                }

                // Rebuilding gives the pager a new adapter, so the current day is selected again,
                // without animation.
                ViewPagerGet();
                viewPager.SetCurrentItem(ViewModel.TripsTypeInfo.Day - 1, false);
            }
        }

        //上翻
        private void LastClick()
        {
            if (ViewModel.TripsTypeInfo.Day > 1)
            {
                viewPager.GetAdapter<MvxPagerAdapter<InputCreateTipsForTrackModel>>(adapter =>
                {
                    adapter.ItemsSource = ViewModel.UploadData.InputCreateTipsForTrackModelList;
                    adapter.NotifyDataSetChanged();
                });
                // Leaving a day that is not the first means at least one day follows, so IsVis is
                // set to 1. OnPageSelected, which the page change may also trigger, sets it to
                // Count - Day.
                ViewModel.TripsTypeInfo.IsVis = 1;
                viewPager.SetCurrentItem(viewPager.CurrentItem - 1, false);
                // Day and Date are read back from the pager after the move, so they match the page
                // that is actually shown.
                ViewModel.TripsTypeInfo.Day = viewPager.CurrentItem + 1;
                ViewModel.TripsTypeInfo.Date = ViewModel.TipForDateInfo.Date.AddDays(viewPager.CurrentItem).ToStringFromDateTime("yyyy/MM/dd");
                ViewModel.RaiseAllPropertiesChanged();
            }
        }
        //下翻
        private void NextClick()
        {

            View.Post(() =>
            {
                // Runs only when the current day is the last one; otherwise the code just moves to
                // the next existing page.
                if (ViewModel.TripsTypeInfo.Day == ViewModel.UploadData.InputCreateTipsForTrackModelList.Count)
                {
                    // With 20 days no day is added: a message shows for 500 ms and the page stays
                    // where it is.
                    if (ViewModel.UploadData.InputCreateTipsForTrackModelList.Count == 20)
                    {
                        ShowDialog("当前最多制定20天路程", 2);
                        View?.PostDelayed(() =>
                        {
                            this.HideDialog();
                        }, 500);
                        return;
                    }
                    else
                    {
                        // The new day is number Day + 1, dated start + Day days; the date is
                        // rewritten as yyyy/MM/dd when ViewPagerGet runs GroudyDistance.
                        ViewModel.UploadData.InputCreateTipsForTrackModelList.Add(new()
                        {
                            Day = (short)(ViewModel.TripsTypeInfo.Day + 1),
                            BeginTime = ViewModel.TipForDateInfo.Date.AddDays(ViewModel.TripsTypeInfo.Day).ToStringFromDateTime("MM/dd"),
                            EndTime = ViewModel.TipForDateInfo.Date.AddDays(ViewModel.TripsTypeInfo.Day).ToStringFromDateTime("MM/dd"),
                            BeginCityName = "",
                            EndCityName = "",
                            CreateTrackList = new()
                        });
                        ViewModel.RaiseAllPropertiesChanged();
                        ViewPagerGet();
                    }
                }

                // Day is 1-based, so passing it as the page index selects the following page. On
                // day 3 of 3, day 4 is added and index 3 is shown.
                viewPager.SetCurrentItem(ViewModel.TripsTypeInfo.Day, false);
            });
        }

        /// <summary>
        /// Deletes the current day, refusing when it is the only one. It then renumbers later days
        /// so that Day numbers stay contiguous.
        /// </summary>
        private void DelDay()
        {
            if (ViewModel.UploadData.InputCreateTipsForTrackModelList.Count == 1)
            {
                // The only day is never removed, which keeps InputCreateTipsForTrackModelList[0]
                // valid for PopBackStack.
                ShowDialog("只剩下一天了，不能删除", 4);
            }
            else if (ViewModel.UploadData.InputCreateTipsForTrackModelList.RemoveAll(T => T.Day == ViewModel.TripsTypeInfo.Day) > 0)
            {
                // index holds the removed day's number; each day after it moves down by one and
                // its stops take the new number.
                int index = ViewModel.TripsTypeInfo.Day;
                foreach (InputCreateTipsForTrackModel item in ViewModel.UploadData.InputCreateTipsForTrackModelList)
                {
                    if (item.Day > index)
                    {
                        item.Day -= 1;
                        item.BeginTime = ViewModel.TipForDateInfo.Date.AddDays(item.Day - index).ToStringFromDateTime("MM/dd");
                        item.EndTime = ViewModel.TipForDateInfo.Date.AddDays(item.Day - index).ToStringFromDateTime("MM/dd");
                        foreach (CreateTrackInfo createTrackInfo in item.CreateTrackList)
                        {
                            createTrackInfo.Day = item.Day;
                        }
                    }
                }
                View.Post(() =>
                {
                    this.ViewPagerGet();
                    // If the last day was removed, the new last page is shown. Otherwise index - 1
                    // now points at the day that followed the removed one: with 4 days, deleting
                    // day 2 leaves pages for days 1 to 3 and selects index 1.
                    if (index > ViewModel.UploadData.InputCreateTipsForTrackModelList.Count)
                    {
                        viewPager.SetCurrentItem(ViewModel.UploadData.InputCreateTipsForTrackModelList.Count - 1, true);
                        ViewModel.TripsTypeInfo.Day = viewPager.CurrentItem + 1;
                        ViewModel.TripsTypeInfo.IsVis = ViewModel.UploadData.InputCreateTipsForTrackModelList.Count - index;
                        ViewModel.TripsTypeInfo.Date = ViewModel.TipForDateInfo.Date.AddDays(viewPager.CurrentItem).ToStringFromDateTime("yyyy/MM/dd");

                    }
                    else
                    {
                        viewPager.SetCurrentItem(index - 1, true);
                    }
                    ViewModel.RaiseAllPropertiesChanged();
                    ShowDialog("删除成功", 2);
                });
            }
            // Scheduled in every branch, so both the refusal message and the success message close
            // after 500 ms.
            View?.PostDelayed(() =>
            {
                this.HideDialog();
            }, 500);
        }
        /// <summary>
        /// Removes the tapped stop from whichever day holds it, matched by reference from the row
        /// tag, then rebuilds the pager on the same day.
        /// </summary>
        private void TripItemDel_Click(object sender, EventArgs e)
        {
            this.View.Post(() =>
            {
                CreateTrackInfo createTrackInfo = sender.GetViewTag<CreateTrackInfo>().Item;
                foreach (InputCreateTipsForTrackModel item in ViewModel.UploadData.InputCreateTipsForTrackModelList)
                {
                    if (item.CreateTrackList.Remove(createTrackInfo))
                    {
                        ViewModel.RaiseAllPropertiesChanged();
                        ViewPagerGet();
                        viewPager.SetCurrentItem(ViewModel.TripsTypeInfo.Day - 1, true);
                        break;
                    }
                }
                // The success message is shown even if no list contained the stop.
                ShowDialog("删除成功", 2);
                View?.PostDelayed(() =>
                {
                    this.HideDialog();
                }, 500);
            });
        }


        /// <summary>
        /// Opens the stop editor for the tapped stop after stamping it with the current day number.
        /// NotifyDataWithTimeSpendRemake uses that number to find the day to re-sort.
        /// </summary>
        private void Perfection_Click(object sender, EventArgs e)
        {
            CreateTrackInfo createTrackInfo = sender.GetViewTag<CreateTrackInfo>().Item;
            CreateStrategy_Improve createStrategy_Improve = new CreateStrategy_Improve
            {
                Arguments = new Bundle()
            };
            createTrackInfo.Day = (short)ViewModel.TripsTypeInfo.Day;
            createStrategy_Improve.Arguments.PutSerializable(createStrategy_Improve.Class.SimpleName, new SerializableModel<CreateTrackInfo>(createTrackInfo));
            // Makes this fragment the target for RequestCode, so the editor's result comes back
            // through OnActivityResult.
            createStrategy_Improve.SetTargetFragment(this, RequestCode);
            FragmentManager.BeginTransaction()
                .Replace(Resource.Id.fragment_stateing_template, createStrategy_Improve)
                .AddToBackStack(null)
                .Commit();
        }

        /// <summary>
        /// Sends results from the two child editors by their result codes. Results with any other
        /// request or result code are ignored.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == RequestCode && resultCode == CreateStrategy_Improve.ResultCode)
            {
                NotifyDataWithTimeSpendRemake(data);
            }
            else if (requestCode == RequestCode && resultCode == CreateStrategy_Add.ResultCode)
            {
                NotifyDataWithTimeSpendRemakeEx(data);
            }
        }
        /// <summary>
        /// Handles the editor's result: it finds the day named by the returned stop's Day and
        /// re-sorts that day's stops by TimePoint. It then rebuilds the pager and reselects the
        /// current day.
        /// </summary>
        private void NotifyDataWithTimeSpendRemake(Intent data)
        {
            // The stop is read from the Data extra; any other payload type gives null here.
            CreateTrackInfo createTrackInfo = !(data.GetSerializableExtra("Data") is PublicFragmentSerializableMode.SerializableModel<CreateTrackInfo> model) ? null : model.Model;
            View.Post(() =>
            {
                foreach (InputCreateTipsForTrackModel item in ViewModel.UploadData.InputCreateTipsForTrackModelList)
                {
                    if (item.Day == createTrackInfo.Day)
                    {
                        // OrderBy builds a new list that replaces the old one, so the pager
                        // rebuild below is needed for pages to show the new order.
                        item.CreateTrackList = item.CreateTrackList.OrderBy(T => T.TimePoint).ToList();
                        break;
                    }
                }

                ViewModel.RaiseAllPropertiesChanged();
                ViewPagerGet();
                viewPager.SetCurrentItem(ViewModel.TripsTypeInfo.Day - 1, false);
            });
        }

        /// <summary>
        /// Handles the add screen's result: it appends the returned stops to the current page's day
        /// and then rebuilds the pager on the current day.
        /// </summary>
        private void NotifyDataWithTimeSpendRemakeEx(Intent data)
        {
            View.Post(() =>
            {
                List<CreateTrackInfo> createTrackInfos = !(data.GetSerializableExtra("Data") is PublicFragmentSerializableMode.SerializableModel<List<CreateTrackInfo>> model) ? null : model.Model;
                // A missing or empty list adds nothing, but the pager is still rebuilt.
                if (!createTrackInfos.IsNull() && createTrackInfos.Count > 0)
                {
                    foreach (InputCreateTipsForTrackModel item in ViewModel.UploadData.InputCreateTipsForTrackModelList)
                    {
                        if (item.Day == viewPager.CurrentItem + 1)
                        {
                            item.CreateTrackList.AddRange(createTrackInfos);
                            break;
                        }
                    }
                }

                ViewPagerGet();
                viewPager.SetCurrentItem(ViewModel.TripsTypeInfo.Day - 1, false);
            });
        }


        /// <summary>
        /// Shows the add popup above the edit icon. The icon turns -45 degrees over 100 ms and
        /// stays there because FillAfter is set.
        /// </summary>
        private void AddClick()
        {
            RotateAnimation rotate = new RotateAnimation(0f, -45f, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f)
            {
                Duration = 100,
                FillAfter = true,//动画执行完后是否停留在执行完的状态
                RepeatMode = RepeatMode.Restart,
                RepeatCount = 1
            };
            select_edit?.StartAnimation(rotate);
            buttomFrame.SetBackgroundResource(Resource.Color.transparent);

            Android.Views.View popupView = this.BindingInflate(Resource.Layout.making_tips_trip_popview, null);
            mNormalPopup = new QMUIPopup(Context, QMUIPopup.DirectionBottom);
            // -1 is MATCH_PARENT for width; the height is 90 dp converted to pixels for this
            // screen.
            popupView.LayoutParameters = mNormalPopup.GenerateLayoutParam(
               -1,
               QMUIDisplayHelper.Dp2px(Context, 90));
            mNormalPopup.SetContentView(popupView);
            mNormalPopup.SetAnimStyle(QMUIPopup.AnimGrowFromCenter);
            mNormalPopup.SetPreferredDirection(QMUIPopup.DirectionTop);
            mNormalPopup.Show(select_edit);
            // OnDismiss is registered as the dismiss listener and undoes the rotation and the
            // background.
            mNormalPopup.SetOnDismissListener(this);

        }

        /// <summary>
        /// Created anew on each AddClick; GoCreateStrategy_Add dismisses it.
        /// </summary>
        private QMUIPopup mNormalPopup;
        /// <summary>
        /// Runs when the add popup closes. It rotates the icon from -45 back to 0 and clears the
        /// frame background, skipping either view if Free has already nulled it.
        /// </summary>
        public void OnDismiss()
        {
            if (!select_edit.IsNull())
            {
                RotateAnimation rotate = new RotateAnimation(-45f, 0f, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f)
                {
                    Duration = 100,
                    FillAfter = true,//动画执行完后是否停留在执行完的状态
                    RepeatMode = RepeatMode.Restart,
                    RepeatCount = 1
                };
                select_edit?.StartAnimation(rotate);
            }
            if (!buttomFrame.IsNull())
            {
                buttomFrame.Background = null;
            }
        }

        //景
        private void ScenicClick()
        {
            // Each of the three popup actions passes its own type code to the add screen.
            GoCreateStrategy_Add(110000);
        }
        //游
        private void HomeClick()
        {
            GoCreateStrategy_Add(100000);
        }
        //食
        private void FoodClick()
        {
            GoCreateStrategy_Add(50000);
        }
        /// <summary>
        /// Opens the add screen for the current day with the given type code, with this fragment as
        /// target so that added stops arrive through OnActivityResult. It then closes the popup.
        /// </summary>
        private void GoCreateStrategy_Add(int num)
        {
            CreateStrategy_Add createStrategy_Add = new CreateStrategy_Add
            {
                Arguments = new Bundle()
            };
            createStrategy_Add.Arguments.PutSerializable(createStrategy_Add.Class.SimpleName, new SerializableModel<CreateStrategy_Add.Data>(new CreateStrategy_Add.Data { Day = ViewModel.TripsTypeInfo.Day, Type = num }));
            createStrategy_Add.SetTargetFragment(this, RequestCode);
            FragmentManager.BeginTransaction()
                .Replace(Resource.Id.making_tips_trip_page_root, createStrategy_Add)
                .AddToBackStack(null)
                .Commit();
            // Relies on AddClick having created the popup, because this is only reached from the
            // popup's own buttons.
            mNormalPopup.Dismiss();
        }
        //提交
        private void Submit()
        {
            // Shows the release dialog, whose ButClick choice decides between leaving, saving a
            // draft or publishing.
            CreateStrategy_Improve_Release createStrategy_Improve_Release = new CreateStrategy_Improve_Release();
            createStrategy_Improve_Release.ButClick += Submit_ButClick;
            // Committing a Remove before Show is meant to clear the dialog from the manager before
            // it is shown again.
            Activity.SupportFragmentManager.BeginTransaction().Remove(createStrategy_Improve_Release).Commit();
            createStrategy_Improve_Release.Show(Activity.SupportFragmentManager, createStrategy_Improve_Release.Class.SimpleName);
        }


        /// <summary>
        /// 0 leaves without saving, 1 saves a draft, and any other value publishes.
        /// </summary>
        private void Submit_ButClick(object sender, int e)
        {
            Console.WriteLine(e);
            if (e == 0)
            {
                // Calls the base PopBackStack directly so this class's override does not show the
                // release dialog a second time.
                base.PopBackStack();
            }
            else if (e == 1)
            {
                CreateTipsForTrackForDraft();
            }
            else
            {
                SubMitForTips();
            }
        }



        /// <summary>
        /// Uploads UploadData as a draft. On success it clears this flow and the existing strategy
        /// list from the back stack, then opens a fresh MyStrategy_Index.
        /// </summary>
        private void CreateTipsForTrackForDraft()
        {
            ShowDialog("存储中");
            ToolEx.CallTokenServiceForFunction(this, async (MyTokenResponseInfo token) =>
            {
                TourismEmbedded.TourismWeb.ClientForPhoneApiTips tips = MultiplePlatform.Tool.HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiTips>(token);
                InfoModel<string> result = await tips.CreateTipsForTrackForDraftAsync(ViewModel.UploadData);
                View?.Post(() =>
                {
                    this.HideDialog();
                    MyStrategy_Index myStrategy_Index = new MyStrategy_Index();
                    // All three pops run before StartFragment, so the new list page is not stacked
                    // on top of an old copy.
                    PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Making_Tips_Index_Add)));
                    PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Making_Tips_Trip)));
                    PopBackStackInclusive(Java.Lang.Class.FromType(typeof(MyStrategy_Index)));
                    StartFragment(myStrategy_Index);
                });
            }, error =>
            {
                HideDialog();
                ShowMsgEx.ShowMsgForException(error, this);
            });
        }


        /// <summary>
        /// Publishes UploadData. On success it shows the release-success dialog, whose CloseClick
        /// picks where to go next.
        /// </summary>
        private void SubMitForTips()
        {
            ShowDialog("发布中");
            ToolEx.CallTokenServiceForFunction(this, async (MyTokenResponseInfo token) =>
            {
                TourismEmbedded.TourismWeb.ClientForPhoneApiTips tips = MultiplePlatform.Tool.HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiTips>(token);
                InfoModel<string> result = await tips.CreateTipsForTrackAsync(ViewModel.UploadData);
                View?.Post(() =>
                {
                    CreateStrategy_ReleaseSuc createStrategy_ReleaseSuc = new CreateStrategy_ReleaseSuc();
                    createStrategy_ReleaseSuc.CloseClick -= Submit_CloseClick;
                    createStrategy_ReleaseSuc.CloseClick += Submit_CloseClick;
                    Activity.SupportFragmentManager.BeginTransaction().Remove(createStrategy_ReleaseSuc).Commit();
                    createStrategy_ReleaseSuc.Show(Activity.SupportFragmentManager, createStrategy_ReleaseSuc.Class.SimpleName);
                    HideDialog();
                });
            }, error =>
            {
                HideDialog();
                ShowMsgEx.ShowMsgForException(error, this);
            });
        }



        /// <summary>
        /// 1 opens the published tip's details by Tipid, 2 opens the share card for the tip, and
        /// any other value returns to a fresh strategy list.
        /// </summary>
        private void Submit_CloseClick(object sender, int e)
        {
            if (e == 1)
            {
                Strategy_Details_Page strategy_Page = new Strategy_Details_Page
                {
                    Arguments = new Bundle()
                };
                strategy_Page.CreateRequestParam(new MvxViewModelRequest<Strategy_Details_Page.Model>
                {
                    ParameterValues = new Dictionary<string, string>()
                    {
                        { "TipsId", ViewModel.UploadData.Tipid },
                    }
                });
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Making_Tips_Trip)));
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Making_Tips_Index_Add)));
                StartFragment(strategy_Page);
            }
            else if (e == 2)
            {
                Push_Card_Share push_Card_Share = new Push_Card_Share();
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Making_Tips_Index_Add)));
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Making_Tips_Trip)));
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(MyStrategy_Index)));
                push_Card_Share.Arguments = new Bundle();
                // The share payload carries the tip id, a 1 dp scale in pixels, fixed share text
                // and the Tips share type.
                push_Card_Share.Arguments.PutSerializable(push_Card_Share.Class.SimpleName, new SerializableModel<Push_Card_Share.ShareModel>(new Push_Card_Share.ShareModel { Id = ViewModel.UploadData.Tipid, Scale = QMUIDisplayHelper.Dp2px(Context, 1), ShareText = "分享给你我制作的攻略", ShareType = (int)ShareType.Tips }));
                StartFragment(push_Card_Share);
            }
            else
            {
                MyStrategy_Index making_Tips_Index_Maneuver_Publish = new MyStrategy_Index();
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Making_Tips_Index_Add)));
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Making_Tips_Trip)));
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(MyStrategy_Index)));
                StartFragment(making_Tips_Index_Maneuver_Publish);
            }
        }



        /// <summary>
        /// Back button command; it goes through the PopBackStack override below.
        /// </summary>
        private void Backtrack()
        {
            PopBackStack();
        }

        /// <summary>
        /// Clears any shade, then decides whether back leaves or first asks about saving. It only
        /// asks when at most 2 fragments are in the manager and the itinerary has content, meaning
        /// more than one day or stops on the first day.
        /// </summary>
        protected override void PopBackStack()
        {
            if (!buttomFrame.IsNull())
            {
                buttomFrame.Background = null;
            }
            int FragmentCount = FragmentManager.Fragments.Count;
            if (FragmentCount <= 2)
            {
                // Index 0 is always present, because DelDay never removes the last remaining day.
                if (ViewModel.UploadData.InputCreateTipsForTrackModelList.Count > 1 || ViewModel.UploadData.InputCreateTipsForTrackModelList[0].CreateTrackList.Count > 0)
                {
                    Submit();
                    return;
                }
            }

            base.PopBackStack();
        }


        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        /// <summary>
        /// Keeps TripsTypeInfo in step with the page shown: with 5 days and page index 1, Day
        /// becomes 2, Date becomes start + 1 day, and IsVis becomes 3, the number of days after
        /// this one.
        /// </summary>
        public void OnPageSelected(int position)
        {
            ViewModel.TripsTypeInfo.Day = viewPager.CurrentItem + 1;
            ViewModel.TripsTypeInfo.Date = ViewModel.TipForDateInfo.Date.AddDays(viewPager.CurrentItem).ToStringFromDateTime("yyyy/MM/dd");
            ViewModel.TripsTypeInfo.IsVis = ViewModel.UploadData.InputCreateTipsForTrackModelList.Count - ViewModel.TripsTypeInfo.Day;
            ViewModel.RaiseAllPropertiesChanged();

        }

        /// <summary>
        /// State of the current page shown by the bindings: Date as yyyy/MM/dd, Day as a 1-based
        /// number, and IsVis as a count of following days.
        /// </summary>
        public class TripsType
        {
            public string Date { get; set; }
            public int Day { get; set; }
            public int IsVis { get; set; }
        }

        /// <summary>
        /// Fragment argument: the tip id used to load and save the itinerary, and the start date of
        /// day 1.
        /// </summary>
        public class TipForDate
        {
            public string Tips { get; set; }
            public DateTime Date { get; set; }
        }

        /// <summary>
        /// Binding context for the page. Properties set through SetProperty raise change
        /// notifications when they are replaced, and edits inside them are announced with
        /// RaiseAllPropertiesChanged.
        /// </summary>
        public class Model : MvxViewModel
        {
            private TripsType _TripsTypeInfo;
            public TripsType TripsTypeInfo
            {
                get { return _TripsTypeInfo; }
                set { SetProperty(ref _TripsTypeInfo, value); }
            }


            /// <summary>
            /// A plain property without notification; its Date is changed in place and announced by
            /// the RaiseAllPropertiesChanged calls.
            /// </summary>
            public TipForDate TipForDateInfo { get; set; }

            private MvxCommand _Last;
            public MvxCommand Last
            {
                get { return _Last; }
                set { SetProperty(ref _Last, value); }
            }
            private MvxCommand _Next;

            public MvxCommand Next
            {
                get { return _Next; }
                set { SetProperty(ref _Next, value); }
            }


            /// <summary>
            /// The whole itinerary sent to the save and publish APIs; its day list is also the
            /// pager's item source.
            /// </summary>
            private InputTipsForTrackModel _UploadData;
            public InputTipsForTrackModel UploadData
            {
                get { return _UploadData; }
                set { SetProperty(ref _UploadData, value); }
            }




            private MvxCommand _AddClick;
            public MvxCommand AddClick
            {
                get { return _AddClick; }
                set { SetProperty(ref _AddClick, value); }
            }

            private MvxCommand _DelDay;
            public MvxCommand DelDay
            {
                get { return _DelDay; }
                set { SetProperty(ref _DelDay, value); }
            }

            private MvxCommand _Submit;
            public MvxCommand Submit
            {
                get { return _Submit; }
                set { SetProperty(ref _Submit, value); }
            }

            private MvxCommand _Backtrack;
            public MvxCommand Backtrack
            {
                get { return _Backtrack; }
                set { SetProperty(ref _Backtrack, value); }
            }

            private MvxCommand _ScenicClick;
            public MvxCommand ScenicClick
            {
                get { return _ScenicClick; }
                set { SetProperty(ref _ScenicClick, value); }
            }

            private MvxCommand _FoodClick;
            public MvxCommand FoodClick
            {
                get { return _FoodClick; }
                set { SetProperty(ref _FoodClick, value); }
            }

            private MvxCommand _HomeClick;
            public MvxCommand HomeClick
            {
                get { return _HomeClick; }
                set { SetProperty(ref _HomeClick, value); }
            }

            private MvxCommand _CityClick;
            public MvxCommand CityClick
            {
                get { return _CityClick; }
                set { SetProperty(ref _CityClick, value); }
            }
        }
    }
}
