/*
 * Fetches a scenic area's content list when the fragment starts and shows each item's cover image
 * in a two-column staggered grid. Tapping a cover opens a full-screen viewer that prepares the
 * item's video in an ExoPlayer view and renders its HTML text in a WebView. OnCreateView builds
 * the grid adapter and the viewer and wires their events, and OnStart gives both the same
 * PhotoInfo list, so an item's IdIndex is both its grid position and its viewer id. The viewer
 * calls back into OnGetView, OnLoad and OnBind, while Free clears both controls and the null
 * checks in the handlers then make them return early.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.Lifecycle;
using AndroidX.RecyclerView.Widget;
using Com.Github.Iielse.Imageviewer;
using Com.Github.Iielse.Imageviewer.Core;
using Com.Github.Iielse.Imageviewer.Widgets;
using Com.Github.Iielse.Imageviewer.Widgets.Video;
using Com.Google.Android.Exoplayer2;
using Java.Interop;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using tourism_android.Controls;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD;
using Tourism.STD.Models.Phone.Index;
using Xamarin.Essentials;
using Com.Google.Android.Exoplayer2.UI;
using static tourism_android.View.Scenice_Video;

namespace tourism_android.View
{
    /// <summary>
    /// 景区，视频列表界面
    /// </summary>
    public class Scenice_Video : FragmentBase<Scenice_Video.Model>
    {
        /// <summary>
        /// 图片预览控件
        /// </summary>
        ImageViewer<PhotoInfo> imageViewer = null;
        /// <summary>
        /// 视频，图片列表控件
        /// </summary>
        RecyclerView recyclerView = null;

        /// <summary>
        /// Passes both controls to DisposeEx and nulls the fields. OnGetView, View_Click and the
        /// posted block in OnStart test these fields, so callbacks that arrive after Free do
        /// nothing instead of touching released views.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
            imageViewer.DisposeEx();
            imageViewer = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            Android.Views.View view = this.BindingInflate(Resource.Layout.qmui_empty_item_scenice_video, null);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            recyclerView.SetItemAnimator(new AndroidX.RecyclerView.Widget.DefaultItemAnimator());
            // Two columns laid out vertically, with items of uneven height packed into the shorter
            // column.
            recyclerView.SetLayoutManager(new AndroidX.RecyclerView.Widget.StaggeredGridLayoutManager(2, AndroidX.RecyclerView.Widget.StaggeredGridLayoutManager.Vertical));
            // The adapter starts with no items; OnStart later sets ItemsSource once the request
            // returns.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<PhotoInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.qmui_list_item_scenice_video
            });

            //创建图片浏览器
            imageViewer = new ImageViewer<PhotoInfo>(this, BindingContext.ConvertToAndroid())
            {
                Photos = new List<PhotoInfo>(),
                ItemTemplateIdForVideo = Resource.Layout.qmui_viewholder_videoex
            };

            //绑定图片浏览器事件
            imageViewer.OnGetView += ImageViewer_OnGetView;
            // The viewer uses OnGetView to find the grid thumbnail that matches a page, OnLoad to
            // prepare a video page, and OnBind to fill its text and close button.
            imageViewer.OnLoad += ImageViewer_OnLoad;
            imageViewer.OnBind += ImageViewer_OnBind;

            //绑定适配器绑定事件
            recyclerView.GetAdapter()
                .ConvertAdapter<MvxRecyclerAdapter<PhotoInfo>>()
                .MvxViewHolderBound += Scenice_Video_OnAdapterBind;

            return view;
        }

        /// <summary>
        /// Maps a viewer id back to the grid thumbnail. The id comes from PhotoInfo.Id, which
        /// equals IdIndex and so the grid position: the item with IdIndex 4 resolves to the holder
        /// at layout position 4. Returns null after Free, or when that position has no laid-out
        /// holder, such as a row scrolled off screen.
        /// </summary>
        Android.Widget.ImageView ImageViewer_OnGetView(long arg)
        {
            if (recyclerView.IsNull())
            {
                return null;
            }
            var viewHolder = recyclerView.FindViewHolderForLayoutPosition((int)arg);
            if (viewHolder.IsNull())
            {
                return null;
            }
            var imageView = viewHolder.ItemView.FindViewById<ImageView>(Resource.Id.image);
            return imageView;
        }

        /// <summary>
        /// Fills the text part of a viewer page. The using block disposes the WebView wrapper once
        /// the content and close handler are set.
        /// </summary>
        void ImageViewer_OnBind(object sender, ImageViewerBindEventArgs<PhotoInfo> e)
        {
            using (var webView = e.View.FindViewById<WebView>(Resource.Id.content))
            {
                //修复透明背景在视频播放时导致重影的问题
                webView.SetBackgroundColor(Android.Graphics.Color.ParseColor("#000000"));
                // The extra CSS makes the text white so it shows against the black background set
                // just above.
                webView.LoadingWebViewText(e.Item.Item.Content, "p,text,span,div{color:white}");


                var imgClose = e.View.FindViewById<TextView>(Resource.Id.imgClose);
                imgClose.Click -= ImageView_Click;
                imgClose.Click += ImageView_Click;
            }
        }

        void ImageView_Click(object sender, EventArgs e)
        {
            this.DismissForImageViewer();
        }

        /// <summary>
        /// Runs each time a grid cell is bound. It loads the cover from VideoImage, not from Path,
        /// and stores the bound PhotoInfo as the view tag so View_Click can tell which item was
        /// tapped.
        /// </summary>
        void Scenice_Video_OnAdapterBind(MvxViewHolderBoundEventArgs<PhotoInfo> e)
        {
            var imageView = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.image);
            imageView.LoadImage(e.DataContext.Item.VideoImage);
            e.Holder.ItemView.Click -= View_Click;
            e.Holder.ItemView.Click += View_Click;
            e.Holder.ItemView.CreateViewTag(e.DataContext);
        }


        /// <summary>
        /// Opens the viewer at the tapped item. The tag set in Scenice_Video_OnAdapterBind supplies
        /// IdIndex as the starting id.
        /// </summary>
        void View_Click(object sender, EventArgs e)
        {
            if (imageViewer.IsNull())
            {
                return;
            }

            ViewModelProvider.AndroidViewModelFactory.GetInstance(Activity.Application);
            var tag = sender.GetViewTag<PhotoInfo>();
            // The same imageViewer fills the builder's first three arguments and the holder
            // customizer, and its MemoryManager receives the viewer callbacks. The using block
            // disposes the builder after Show.
            using (var imageViewerBuilder = new ImageViewerBuilder(Context, imageViewer, imageViewer, imageViewer, tag.Item.IdIndex))
            {
                imageViewerBuilder.SetVHCustomizer(imageViewer);
                imageViewerBuilder.SetViewerCallback(imageViewer.MemoryManager);
                imageViewerBuilder.Show();
            }
        }

        /// <summary>
        /// Sets up a video page when the viewer loads it. If Path gives an empty URL, the method
        /// returns before Prepare, so no player is attached to the control view and its tap handler
        /// is not bound.
        /// </summary>
        void ImageViewer_OnLoad(object sender, ImageViewerLoadEventArgs<PhotoInfo> e)
        {
            var exoVideoView = e.View as ExoVideoView2;

            //修复点击事件。默认点击视图会导致视图自动关闭，这绑定一个默认的点击事件再执行ExoVideoView的控制
            exoVideoView.Click -= ExoVideoViewBox_Click;
            exoVideoView.Click += ExoVideoViewBox_Click;

            var url = e.Item.Item.Path.GetFullUrl();
            //如果是视频则prepare
            if (url.IsNullOrEmpty())
            {
                return;
            }
            exoVideoView.Prepare(url);
            using (var videoPlayControlView = e.ViewHolder.ItemView.FindViewById<PlayerControlView>(Resource.Id.playView))
            {
                //播放器控件添加
                videoPlayControlView.Player = exoVideoView.Player();

                //播放控件的事件绑定到父
                var viewConrtol = e.ViewHolder.ItemView.FindViewById<LinearLayout>(Resource.Id.viewControl);
                viewConrtol.Click -= Control_Click;
                viewConrtol.Click += Control_Click;
            }
        }

        /// <summary>
        /// Toggles playback from a tap on the viewControl layout. It walks up to that layout's
        /// parent, finds the playView there, and flips PlayWhenReady by IsPlaying: a playing video
        /// is paused, and a paused one is set to play. Each missing view or player ends the method
        /// quietly.
        /// </summary>
        void Control_Click(object sender, EventArgs e)
        {
            //被点击的控件
            var imageView = sender as Android.Views.View;
            if (imageView.IsNull())
            {
                return;
            }
            //被点击控件的父
            var view = imageView.Parent as Android.Views.View;
            if (view.IsNull())
            {
                return;
            }
            //子控件里面找插件
            var playerControlView = view.FindViewById<PlayerControlView>(Resource.Id.playView);
            if (playerControlView.IsNull())
            {
                return;
            }
            //如果为播放暂停，反之亦可
            if (playerControlView.Player.IsNull())
            {
                return;
            }
            if (playerControlView.Player.IsPlaying)
            {
                playerControlView.Player.PlayWhenReady = false;
            }
            else
            {
                playerControlView.Player.PlayWhenReady = true;
            }
        }

        /// <summary>
        /// A tap on the video surface closes the viewer, just as the close button does.
        /// </summary>
        void ExoVideoViewBox_Click(object sender, EventArgs e)
        {
            this.DismissForImageViewer();
        }

        /// <summary>
        /// Runs on every start, so the list is fetched again and replaced each time the fragment
        /// returns to the foreground.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();

            #region 获取视频，图片数据
            ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {
                // The token comes from CallTokenServiceForFunction. Failures go to the error
                // callback, which shows the exception message.
                var client = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiIndex>(token);
                var result = await client.PullVideoAndImageForSceniceIdAsync(new ParamForVideoAndImage
                {
                    SceniceId = ViewModel.SceniceId,
                    Type = 2,
                    PageInfo = new NetCore.PageInfo(0, 15)
                });
                // Post moves the update to the UI thread. If Free has already cleared
                // recyclerView, nothing is posted and the result is dropped.
                recyclerView?.Post(() =>
                {
                    // Setting ContentInfos raises change notices for every property, so bindings
                    // on ShowBg and NotShowBg refresh too.
                    ViewModel.ContentInfos = result.Data?.ContentArray;
                    // A null Data or ContentArray is treated as an empty list, so the count is
                    // zero and the loop below adds nothing.
                    ViewModel.DataCount = result.Data?.ContentArray?.Count ?? 0;
                    List<PhotoInfo> photos = new List<PhotoInfo>();
                    for (int i = 0; i < (result.Data?.ContentArray?.Count ?? 0); i++)
                    {
                        // IdIndex is the loop index, so the third item gets 2 and its viewer id,
                        // Id(), is also 2.
                        ContentInfo item = result.Data.ContentArray[i];
                        photos.Add(new PhotoInfo
                        {
                            IdIndex = i,
                            Item = item
                        });
                    }
                    // The viewer and the adapter get the same list, which keeps viewer ids and
                    // grid positions in step.
                    this.imageViewer.Photos = photos;
                    recyclerView?.GetAdapter<MvxRecyclerAdapter<PhotoInfo>>(adapter =>
                    {
                        adapter.ItemsSource = photos;
                        // The whole list is replaced, so the adapter is told its data changed,
                        // which also holds when OnStart runs again with data already present.
                        adapter.NotifyDataSetChanged();
                    });
                });
            }, error => error.ShowMsgForException(this, true));
            #endregion
        }


        /// <summary>
        /// Wraps one ContentInfo for both the grid and the viewer. It derives from Java.Lang.Object
        /// so it can be stored as a view tag and handed to the viewer's Java side. Id returns
        /// IdIndex, and ItemType returns 3 for every item.
        /// </summary>
        public class PhotoInfo : Java.Lang.Object, IPhoto
        {
            /// <summary>
            /// 条目信息
            /// </summary>
            public ContentInfo Item
            {
                get; set;
            }
            /// <summary>
            /// IPhoto一部分
            /// </summary>
            public long Id()
            {
                return IdIndex;
            }
            /// <summary>
            /// IPhoto的类型
            /// 3表示为视频类
            /// </summary>
            public int ItemType()
            {
                return 3;
            }
            /// <summary>
            /// 结合视图的Index
            /// </summary>
            public long IdIndex
            {
                get; set;
            }
        }


        /// <summary>
        /// 界面数据
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// 处于非显示状态
            /// </summary>
            public bool NotShowBg => !ShowBg;
            /// <summary>
            /// 数据个数
            /// </summary>
            public int DataCount
            {
                // SetProperty only raises a change notice when the new count differs from the old
                // one.
                get => _DataCount; set => SetProperty(ref _DataCount, value);
            }
            /// <summary>
            /// 内容信息
            /// </summary>
            public List<ContentInfo> ContentInfos
            {
                get => contentInfos; set
                {
                    SetProperty(ref contentInfos, value);
                    // ShowBg and NotShowBg have no setters, so raising all properties is what
                    // makes bindings read them again after the list changes.
                    RaiseAllPropertiesChanged();
                }
            }
            /// <summary>
            /// 景区Id
            /// </summary>
            public string SceniceId { get; set; }
            private int _DataCount;
            private List<ContentInfo> contentInfos;

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // A missing sceniceId key leaves SceniceId as an empty string, and OnStart still
                // sends that value.
                SceniceId = parameters.Data.ContainsKey("sceniceId") ? parameters.Data["sceniceId"] : "";
            }

            public bool ShowBg
            {
                get
                {
                    // True when there is nothing to show: a null list or a list with zero items
                    // gives true, and a list of three items gives false.
                    if (ContentInfos.IsNull() == false)
                    {
                        if (ContentInfos.Count == 0)
                        {
                            return true;
                        }
                        return false;
                    }
                    return true;
                }
            }
        }
    }
}
