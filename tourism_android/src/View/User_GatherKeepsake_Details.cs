/*
 * Loads the user's collected keepsakes and shows them as a vertical list of groups, each holding a
 * two-column staggered grid of pictures that open in a full-screen viewer when tapped. PullData
 * runs on every OnStart, fetches the entries and resets the picture bookkeeping before replacing
 * the outer list. As each outer row is bound, its pictures become ImageDetails items for the inner
 * grid. Pictures not seen before are also appended to one shared ImageViewer's Photos, with ids
 * counting up from zero. photoIds and i keep each id equal to that picture's index in Photos, and
 * Image_Click opens the viewer with the tapped picture's id.
 */
using tourism_android.Tool;
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using tourism_android.Mvvm;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using NetStd;
using NetStd.Interface.Entity;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.Views;
using NetCore;
using Tourism.STD;
using Tourism.STD.Models;
using MvvmCross.Commands;
using Tourism.STD.Models.Phone.User;
using tourism_android.MvxAdapterEx;
using tourism_android.Controls;
using Android.Widget;
using Com.Github.Iielse.Imageviewer;
using Com.Github.Iielse.Imageviewer.Core;
using System.Runtime;
using MvvmCross.Binding;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    /// <summary>
    /// 收集信物详情
    /// </summary>
    public class User_GatherKeepsake_Details : FragmentBase<User_GatherKeepsake_Details.Model>
    {
        /// <summary>
        /// Outer list. Free disposes it and sets it to null, which the callback posted by PullData
        /// checks before touching it.
        /// </summary>
        private RecyclerView rlView;

        /// <summary>
        /// Next picture id to hand out; it equals the number of entries added to imageViewer.Photos
        /// since the last reset in PullData.
        /// </summary>
        int i = 0;

        /// <summary>
        /// Id already given to each picture entry, so a rebound row reuses its ids.
        /// </summary>
        readonly Dictionary<object, int> photoIds = new Dictionary<object, int>();

        /// <summary>
        /// Created lazily on the first bound picture and shared by all rows, so its Photos holds
        /// the pictures of every row bound so far.
        /// </summary>
        ImageViewer<ImageDetails> imageViewer;

        public override void Free()
        {
            rlView.DisposeEx();
            rlView = null; 
        }

        /// <summary>
        /// 视图创建触发
        /// </summary>      
        /// <param name="savedInstanceState"></param>
        /// <param name="p0"></param>
        /// <returns></returns>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {

            var layout = this.BindingInflate(Resource.Layout.layout_User_GatherKeepsake_Details, null);

            ViewModel = new Model()
            {
                BackClick = new MvxCommand(Back_Click)
            };

            rlView = layout.FindViewById<RecyclerView>(Resource.Id.show);
            rlView.SetItemAnimator(new DefaultItemAnimator());
            var linearLayoutManager = new LinearLayoutManager(Context) { Orientation = LinearLayoutManager.Vertical };
            rlView.SetLayoutManager(linearLayoutManager);
            // Rows are filled from ArticlePersonaInfo items, and each row's inner grid is built in
            // the bound handler below.
            rlView.SetAdapter(new MvxRecyclerAdapter<ArticlePersonaInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.layout_gather_keepsake_details,
            });
            var adpter = rlView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ArticlePersonaInfo>>();
            adpter.MvxViewHolderBound += GatherKeepsake_Details_OnAdapterBind;

            return layout;
        }

        /// <summary>
        /// 适配器绑定事件
        /// </summary>
        /// <param name="e"></param>
        private void GatherKeepsake_Details_OnAdapterBind(MvxViewHolderBoundEventArgs<ArticlePersonaInfo> e)
        {
            // The inner grid lives in each row's template. The using disposes this wrapper when
            // the handler returns, after its adapter and items have been set.
            using var showGatherKeepsake = e.Holder.ItemView.FindViewById<RecyclerView>(Resource.Id.show_da);

            var list = new List<ImageDetails>();
            foreach (var v in e.DataContext.GetherkeepsakeList)
            {
                // Keyed by the item object, so a rebound row finds its pictures only if the same
                // objects are still in the list.
                var known = photoIds.TryGetValue(v, out var id);
                // A new picture takes the next free number; it is recorded and i is advanced
                // further down.
                if (!known) { id = i; }
                list.Add(new ImageDetails
                {
                    Id = id,
                    Image = v.Image,
                    Integral = v.Integral,
                    Name = v.Name
                });
                //加载大图
                if (imageViewer.IsNull())
                {
                    imageViewer = new ImageViewer<ImageDetails>(this, BindingContext.ConvertToAndroid())
                    {
                        Photos = new List<ImageDetails>()
                    };
                }
                // Rebinding a row that scrolled back into view reuses the ids it already has.
                if (!known)
                {
                    // Example: a first row with three pictures gets ids 0, 1 and 2 at Photos
                    // indexes 0 to 2, and a second row with two pictures gets 3 and 4; rebinding
                    // the first row adds nothing and reuses 0, 1 and 2.
                    imageViewer.Photos.Add(new ImageDetails { Id = i, Image = v.Image });
                    photoIds[v] = i;
                    i++;
                }
                // ImageViewer_OnLoad fills the viewer's picture views as they load.
                imageViewer.OnLoad += ImageViewer_OnLoad;
            }

            // Two columns laid out vertically, with items of uneven height.
            var gridLayoutManager = new StaggeredGridLayoutManager(2, StaggeredGridLayoutManager.Vertical);
            showGatherKeepsake.SetLayoutManager(gridLayoutManager);
            var show_image = new MvxRecyclerAdapterForWaterfalls<ImageDetails>(BindingContext.ConvertToAndroid())
            {
                ItemsSource = new List<ImageDetails>(),
                ItemTemplateId = Resource.Layout.layout_gallery_display,
            };
            // No item animation on the inner grid, so replacing its items shows no change effects.
            showGatherKeepsake.SetItemAnimator(null);
            showGatherKeepsake.SetAdapter(show_image);
            var adpter = showGatherKeepsake.GetAdapter().ConvertAdapter<MvxRecyclerAdapterForWaterfalls<ImageDetails>>();
            // A fresh adapter is made on each bind, so the -= finds nothing here; the pair still
            // leaves a single handler.
            adpter.MvxViewHolderBound -= GatherKeepsake_Details_OnAdapterBind1;
            adpter.MvxViewHolderBound += GatherKeepsake_Details_OnAdapterBind1;
            // The built list replaces the empty placeholder the adapter was created with, and then
            // the grid is redrawn.
            showGatherKeepsake.GetAdapter().ConvertAdapter<MvxRecyclerAdapterForWaterfalls<ImageDetails>>().ItemsSource = list;
            showGatherKeepsake.GetAdapter().NotifyDataSetChanged();
        }

        private void GatherKeepsake_Details_OnAdapterBind1(MvxViewHolderBoundEventArgs<ImageDetails> e)
        {
            var showImage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.showImage);
            showImage.LoadImage(e.DataContext.Image);
            // Item views are recycled, so the handler is removed before it is added, which stops
            // it stacking on a reused view.
            showImage.Click -= Image_Click;
            showImage.Click += Image_Click;
            // Stores the item on the view so Image_Click can read its Id back from the sender.
            showImage.CreateViewTag(e.DataContext);
        }

        public override void OnStart()
        {
            base.OnStart();
            // Reloads on every start, including on return from another page.
            PullData();
        }

        /// <summary>
        /// 初始化数据拉取
        /// </summary>
        public void PullData()
        {
            this.CallTokenServiceForFunction(async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                // Only this one call is made, with PageInfo(0, 1000); no further pages are
                // requested.
                var result = await client.GetArtPerListAsync(new PageInfo(0, 1000));
                View?.Post(() =>
                {
                    // Free may have run while the request was in flight; then rlView is null and
                    // nothing is updated.
                    if (rlView.IsNull())
                    {
                        return;
                    }
                    // All three are reset together before new rows bind, so ids start again at 0
                    // and stay equal to indexes in Photos.
                    photoIds.Clear();
                    imageViewer?.Photos.Clear();
                    i = 0;
                    rlView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ArticlePersonaInfo>>().ItemsSource = result.ListData;
                    rlView.GetAdapter().NotifyDataSetChanged();
                });

            }, (error) =>
            {
                error.ShowMsgForException(this);
            });
        }

        /// <summary>
        /// 图片点击查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Image_Click(object sender, EventArgs e)
        {
            // The tag was set in the grid's bound handler and carries that picture's ImageDetails.
            var tag = sender.GetViewTag<ImageDetails>();

            // imageViewer is null only before any picture has been bound.
            if (imageViewer.IsNull())
            {
                return;
            }

            // The same viewer is passed for three of the builder's arguments. The tapped picture's
            // Id, equal to its index in Photos, identifies the picture.
            using var builder = new ImageViewerBuilder(Context, imageViewer, imageViewer, imageViewer, tag.Item.Id);
            // The viewer's MemoryManager is registered as the callback for the shown viewer.
            builder.SetViewerCallback(imageViewer.MemoryManager);
            builder.Show();
        }

        /// <summary>
        /// 大图加载回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImageViewer_OnLoad(object sender, ImageViewerLoadEventArgs<ImageDetails> e)
        {
            // Only PhotoView2 views get the picture loaded; other view types are left untouched.
            if (e.ImageViewerViewType == ImageViewerViewType.PhotoView2)
            {
                var iv = e.View as ImageView;
                iv.LoadImage(e.Item.Image);
            }
        }

        private void Back_Click()
        {
            this.PopBackStack();
        }

        public class Model : MvxViewModel
        {
            private MvxCommand _BackClick;

            public new MvxCommand BackClick
            {
                get => _BackClick;
                set => SetProperty(ref _BackClick, value);
            }
        }

        /// <summary>
        /// Items used both by the inner grid and by the viewer's Photos; the entries added to
        /// Photos fill only Id and Image.
        /// </summary>
        public class ImageDetails : Java.Lang.Object, IPhoto
        {
            /// <summary>
            /// 图片
            /// </summary>
            public TempFileInfo Image { get; set; }

            /// <summary>
            /// 名称
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// 积分
            /// </summary>
            public int Integral { get; set; }

            /// <summary>
            /// ID
            /// </summary>
            public int Id { get; set; }

            /// <summary>
            /// Returns the int Id as the long that IPhoto requires.
            /// </summary>
            long IPhoto.Id()
            {
                return Id;
            }

            /// <summary>
            /// Every item reports the same type, 1.
            /// </summary>
            public int ItemType()
            {
                return 1;
            }
        }
    }
}
