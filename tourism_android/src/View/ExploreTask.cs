/*
 * Shows the explorations of one scenic area as swipeable pages in a ZoomView, together with the
 * current page's image and chapter list. OnStart fetches the explorations for SceniceId, wraps
 * each one in a Model, and installs a pager adapter; it also reports the first entry through
 * GetPointClick. When the ZoomView binds a page, ZoomView_OnBindingOfFloat copies that page's data
 * into the fragment's view model, refreshes the image and chapter list, and raises GetPointClick
 * again. Tapping a page's button starts a not-yet-started exploration through the API. For
 * explorations that are running or finished, it only shows a toast. Free releases the four kept
 * views.
 */
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using System.Dynamic;
using Tourism.STD.Models.Phone.SceniceMap;
using tourism_android.Mvvm;
using Di = System.IO;
using static System.ExtSystem;
using Android.Content;
using Android.Runtime;


using Android.Graphics;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Newtonsoft.Json;
using MvvmCross.Binding.Attributes;
using static Xamarin.Essentials.Permissions;
using tourism_android.Tool;
using MultiplePlatform.Tool;
using NetStd.Interface.Entity;
using NetCore;
using Tourism.STD.Models;
using AndroidX.RecyclerView.Widget;
using tourism_android.Controls.Zoom;
using Com.Tmall.Ultraviewpager.Transformer;
using Com.Tmall.Ultraviewpager;
using Android.Widget;
using Android.Animation;
using tourism_android.MvxAdapterEx;
using Android.Util;

namespace tourism_android.View
{
    public class ExploreTask : FragmentBase<ExploreTask.Model>
    {
        /// <summary>
        /// The views are set in OnCreateView and nulled in Free; the bind callback reaches image
        /// and recyclerView through ?. so it does nothing to them once they are cleared.
        /// </summary>
        ZoomView zoomView;
        RecyclerView recyclerView;
        ImageView image;
        UltraViewPager ultraViewPager;
        public override void Free()
        {
            zoomView.DisposeEx();
            zoomView = null;
            recyclerView.DisposeEx();
            recyclerView = null;
            image.DisposeEx();
            image= null;
            ultraViewPager.DisposeEx();
            ultraViewPager = null;
        }
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var T = this.BindingInflate(Resource.Layout._002_3_explore_task, null);
            image = T.FindViewById<ImageView>(Resource.Id._002_3_explore_task_progress_image);
            recyclerView = T.FindViewById<RecyclerView>(Resource.Id._002_3_explore_task_progress_chapter);
            // Vertical list of the chapters of the page currently shown; its items source is
            // filled later in ZoomView_OnBindingOfFloat.
            LinearLayoutManager layoutManager = new LinearLayoutManager(Context) { Orientation = LinearLayoutManager.Vertical };
            recyclerView.SetLayoutManager(layoutManager);
            MvxRecyclerAdapter<TaskInfoForExplorationInfo> adapter = new MvxRecyclerAdapter<TaskInfoForExplorationInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.task_explore_list_line,
            };
            recyclerView.SetAdapter(adapter);
            zoomView = T.FindViewById<ZoomView>(Resource.Id._002_3_explore_task_progress_zoomview);
            ultraViewPager = T.FindViewById<UltraViewPager>(Resource.Id._002_3_explore_task_progress_zoomview_view_page);
            ultraViewPager.SetScrollMode(UltraViewPager.ScrollMode.Horizontal);
            ultraViewPager.SetMultiScreen(0.8f);  //设置多屏效果,该方法需要放在adpter之前调用
            ultraViewPager.SetAutoMeasureHeight(false);
            using (UltraScaleTransformer transformer = new UltraScaleTransformer())
            {
                ultraViewPager.SetPageTransformer(false, transformer);
                // Removing before adding keeps a single OnBindingOfFloat subscription on the
                // ZoomView.
                zoomView.OnBindingOfFloat -= ZoomView_OnBindingOfFloat;
                zoomView.OnBindingOfFloat += ZoomView_OnBindingOfFloat;
                return T;
            }            
        }
        /// <summary>
        /// Runs when the ZoomView binds a page whose item is a Model built in OnStart; items of any
        /// other type are ignored. It copies the page's ExplorationInfo into the fragment's own
        /// view model and wires the page button. It then shows the page image, replaces the chapter
        /// list with ExporeList and reports the page's id and state through GetPointClick.
        /// RaiseAllPropertiesChanged is needed because HasExporeImage is computed and raises no
        /// change of its own when ExplorationInfo is set.
        /// </summary>
        void ZoomView_OnBindingOfFloat(object sender, MvxAdapterBindEventArgs<object> e)
        {
            var T = sender as ZoomView;
            if (e.Item is Model model)
            {
                ViewModel.ExplorationInfo = model.ExplorationInfo;
                using (var tagView = e.View.FindViewById<QMUIRoundButton>(Resource.Id._002_3_explore_task_bottom_button))
                {
                    tagView.Click -= OpenTask_Click;
                    tagView.Click += OpenTask_Click;
                    // The tag is the page's own model, as in ExploreTask_OnAdapterBind, so
                    // OpenTask_Click acts on the page whose button was tapped.
                    tagView.CreateViewTag(model);
                    image?.LoadImage(model.ExplorationInfo.ExporeImage);
                    recyclerView?.GetAdapter<MvxRecyclerAdapter<TaskInfoForExplorationInfo>>(adapterd =>
                    {
                        adapterd.ItemsSource = model.ExplorationInfo.ExporeList;
                        // NotifyDataSetChanged redraws every row because the whole source was
                        // replaced.
                        adapterd.NotifyDataSetChanged();
                    });
                    SetPonitMarker(new ExporeModel()
                    {
                        ExporeId=model.ExplorationInfo.ExporeId,
                        ExporeState=model.ExplorationInfo.ExporeState,
                    });
                    ViewModel.RaiseAllPropertiesChanged();
                }                
            }
        }
        void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<TaskInfoForExplorationInfo> e)
        {
            var image = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id._002_6_exploretask_progress_line_image);
            var field = e.Holder.ItemView.FindViewById<TextView>(Resource.Id._002_6_exploretask_progress_line_field);
        }
        /// <summary>
        /// Pager adapter bind handler: hooks OpenTask_Click to the page button and stores the
        /// page's Model as its view tag.
        /// </summary>
        void ExploreTask_OnAdapterBind(object sender, MvxAdapterBindEventArgs<Model> e)
        {
            using (var tagView = e.View.FindViewById<QMUIRoundButton>(Resource.Id._002_3_explore_task_bottom_button))
            {
                tagView.Click -= OpenTask_Click;
                tagView.Click += OpenTask_Click;
                tagView.CreateViewTag(e.Item);
            }            
        }

        /// <summary>
        /// The tag set on the tapped button gives the page's Model. The state text selects the
        /// action: a not-started state calls the API, while the running and finished states only
        /// show a toast. Any other state does nothing.
        /// </summary>
        void OpenTask_Click(object sender, EventArgs e)
        {
            var tag = sender.GetViewTag<Model>();
            if (tag.Item.ExplorationInfo.ExporeState == "任务未开启")
            {
                ShowDialog("加载中...", 1);
                MultiplePlatform.Tool.ToolEx.CallTokenServiceForFunction(this, async (token) =>
                {
                    var client = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiSceniceMap>(token);
                    // result.Data is true when the server opened the exploration.
                    var result = await client.StateExplorationAsync(tag.Item.ExplorationInfo.ExporeId);
                    View?.Post(() =>
                    {
                        if (result.Data)
                        {
                            ShowErrToast("已成功开启探索");
                            // The local state becomes the in-progress text, so a second tap shows
                            // the in-progress toast without another request; GetPointClick reports
                            // the new state.
                            tag.Item.ExplorationInfo.ExporeState = "任务进行中";
                            SetPonitMarker(new ExporeModel()
                            {
                                ExporeId = tag.Item.ExplorationInfo.ExporeId,
                                ExporeState = tag.Item.ExplorationInfo.ExporeState,
                            });
                        }
                        else
                        {
                            ShowErrToast("开启探索失败!");
                        }
                    });
                    // The loading dialog is hidden here after a completed call and in the error
                    // callback after a failure.
                    HideDialog();
                }, (error) =>
                {
                    HideDialog();
                    ShowMsgEx.ShowMsgForException(error, this);
                });
            }
            else if(tag.Item.ExplorationInfo.ExporeState == "任务进行中")
            {
                ShowErrToast("正在进行该探索!");
            }
            else if(tag.Item.ExplorationInfo.ExporeState == "任务已完成")
            {
                ShowErrToast("恭喜您该探索已完成!");
            }
        }
        
        #region 组件
        /// <summary>
        /// Serves both as the fragment's view model (SceniceId from the navigation bundle,
        /// ExplorationInfo of the page shown) and as the item of each pager page.
        /// </summary>
        public class Model :MvxViewModel
        {
            /// <summary>
            /// 景区id
            /// </summary>
            public String SceniceId { get; set; }
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // A missing "sceniceId" gives an empty string, which OnStart still passes to
                // ExplorationAsync.
                SceniceId = parameters.Data.ContainsKey("sceniceId") ? parameters.Data["sceniceId"] : "";
            }
            Tourism.STD.Models.Phone.SceniceMap.ExplorationInfo explorationInfo;           
            public Tourism.STD.Models.Phone.SceniceMap.ExplorationInfo ExplorationInfo
            {
                set => SetProperty(ref explorationInfo, value);
                get => explorationInfo;
            }

            /// <summary>
            /// False when the info, its image or the image's RemoteFilePath is missing; for
            /// example, an image with an empty RemoteFilePath yields false.
            /// </summary>
            public bool HasExporeImage
            {
                get
                {
                    if (explorationInfo.IsNull())
                    {
                        return false;
                    }
                    if (explorationInfo.ExporeImage.IsNull())
                    {
                        return false;
                    }
                    return !explorationInfo.ExporeImage.RemoteFilePath.IsNullOrEmpty();
                }
            }            
        }
        /// <summary>
        /// Runs on every start, so returning to the fragment fetches the list again and replaces
        /// the pager adapter.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            MultiplePlatform.Tool.ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {
                var client = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiSceniceMap>(token);
                var result = await client.ExplorationAsync(ViewModel.SceniceId);
                View?.Post(() =>
                {
                    var adapter = new MvxPagerAdapter<Model>(Context, BindingContext.ConvertToAndroid())
                    {
                        ItemTemplateId = Resource.Layout.task_explore_homeview,
                        ItemsSource = result.ListData.ConvertAll(T =>
                    {
                        return new Model {ExplorationInfo = T};
                    })
                    };
                    // Each adapter is new, so this handler is attached once per adapter.
                    adapter.OnAdapterBind += ExploreTask_OnAdapterBind;
                    zoomView.Adapter = adapter;
                    // With an empty list the pager has no pages and no GetPointClick is raised.
                    if(result.ListData.Count >0)
                    {
                        SetPonitMarker(new ExporeModel()
                        {
                            ExporeId = result.ListData[0].ExporeId,
                            ExporeState = result.ListData[0].ExporeState,
                        });
                    }
                });                
            }, (error) =>
            {
                ShowMsgEx.ShowMsgForException(error, this);
            });
        }
        /// <summary>
        /// Event payload carrying one exploration's id and state text.
        /// </summary>
        public class ExporeModel
        {
            public string ExporeId { get; set; }
            public string ExporeState { get; set; }
        }
        /// <summary>
        /// Raised after the initial load for the first entry, when a page binds, and after an
        /// exploration is opened successfully.
        /// </summary>
        public event EventHandler<ExporeModel> GetPointClick;
        void SetPonitMarker(ExporeModel model)
        {
            GetPointClick?.Invoke(this, model);
        }
        #endregion
    }

}
