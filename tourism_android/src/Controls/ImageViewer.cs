/*
 * Connects a list of IPhoto items to an image-viewer library by implementing its data provider,
 * image loader, transformer and view-holder customizer. Loading images and binding pages are left
 * to subscribers of OnLoad and OnBind. Page layouts are inflated as MvvmCross item views from
 * template ids. Photos, the three template ids and the events must be set before the viewer asks
 * for data, because Initialize throws on a missing template. ImageViewerCallback pauses and
 * resumes the current page's video with the fragment's lifecycle and releases it when the page
 * changes.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Davemorrissey.Labs.Subscaleview;
using Com.Github.Iielse.Imageviewer;
using Com.Github.Iielse.Imageviewer.Core;
using Com.Github.Iielse.Imageviewer.Viewholders;
using Com.Github.Iielse.Imageviewer.Widgets;
using Com.Github.Iielse.Imageviewer.Widgets.Video;
using Com.Google.Android.Exoplayer2.UI;
using Java.Lang;
using Java.Util.Concurrent;
using Kotlin.Coroutines;
using Kotlin.Jvm.Functions;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Views;

namespace tourism_android.Controls
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    public class ImageViewer<T>:Java.Lang.Object, ITransformer, IDataProvider, IImageLoader, IVHCustomizer where T : class, IPhoto
    {

        /// <summary>
        /// Supplies the LayoutInflaterHolder that AddView uses to inflate item templates.
        /// </summary>
        private IMvxAndroidBindingContext BindingContext { get; }

        public ImageViewer(IMvxEventSourceFragment mvxEventSourceFragment, IMvxAndroidBindingContext bindingContext)
        {
            BindingContext = bindingContext;
            // The callback subscribes to the fragment's resume and pause events at once, so this
            // object must be disposed to detach them.
            imageViewerCallback = new ImageViewerCallback(mvxEventSourceFragment);
        }
        ImageViewerCallback imageViewerCallback;
        /// <summary>
        /// Returns the callback created in the constructor; after Dispose the field is null and so
        /// is this property.
        /// </summary>
        public ImageViewerCallback MemoryManager => imageViewerCallback;


        /// <summary>
        /// Stores the caller's list as given; LoadInitial reads it when the viewer starts.
        /// </summary>
        public List<T> Photos { get => photos; set => photos = value; }

        List<T> photos;
        #region IDataProvider
        public event System.EventHandler<ImageViewerBindEventArgs<T>> OnBind;
        public event System.EventHandler<ImageViewerLoadEventArgs<T>> OnLoad;
        /// <summary>
        /// Because this is a Func, invoking it with several handlers returns only the last
        /// handler's ImageView.
        /// </summary>
        public event System.Func<long, ImageView> OnGetView;
        /// <summary>
        /// 获取转场时的 当前显示的 ImageView
        /// </summary>
        /// <param name="key">item position</param>
        /// <returns></returns>
        public ImageView GetView(long key)
        {
            // With no handler attached there is no view to animate from, so null is returned.
            if (OnGetView.IsNull())
            {
                return null;
            }
            return OnGetView(key);
        }

        #region IImageLoader
        public void Load(ImageView view, IPhoto data, RecyclerView.ViewHolder viewHolder)
        {
            // data as T yields a null Item when the photo is not a T. The view type tells the
            // handler which concrete view View holds.
            OnLoad?.Invoke(this, new ImageViewerLoadEventArgs<T>(data as T, view, viewHolder, ImageViewerViewType.PhotoView2));
        }

        public void Load(SubsamplingScaleImageView subsamplingView, IPhoto data, RecyclerView.ViewHolder viewHolder)
        {
            OnLoad?.Invoke(this, new ImageViewerLoadEventArgs<T>(data as T, subsamplingView, viewHolder, ImageViewerViewType.SubsamplingScaleImageView));
        }

        public void Load(ExoVideoView2 exoVideoView, IPhoto data, RecyclerView.ViewHolder viewHolder)
        {
            OnLoad?.Invoke(this, new ImageViewerLoadEventArgs<T>(data as T, exoVideoView, viewHolder, ImageViewerViewType.ExoVideoView2));
        }
        /// <summary>
        /// Both paging hooks are empty and never invoke the callback, so all items come from
        /// LoadInitial.
        /// </summary>
        public void LoadAfter(long key, IFunction1 callback)
        {

        }
        public void LoadBefore(long key, IFunction1 callback)
        {

        }
        #endregion
        public IList<IPhoto> LoadInitial()
        {
            if (Photos.IsNull())
            {
                return new List<IPhoto>();
            }
            // ConvertAll builds a new list, and each cast to IPhoto succeeds because T implements
            // IPhoto. A null Photos gives an empty list instead.
            return Photos.ConvertAll((d) => { return d as IPhoto; });
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // Disposing the callback unsubscribes it from the fragment and releases any
                // tracked video view.
                imageViewerCallback.DisposeEx();
                imageViewerCallback = null;
                OnBind = null;
                OnLoad = null;
            }
        }

        #endregion

        #region IVHCustomizer
        /// <summary>
        /// Each template id must be greater than 0 before Initialize meets a holder of the matching
        /// kind.
        /// </summary>
        public int ItemTemplateIdForPhoto { get; set; }
        public int ItemTemplateIdForVideo { get; set; }
        public int ItemTemplateIdForSubsampling { get; set; }

        public void Bind(int type, IPhoto data, RecyclerView.ViewHolder viewHolder)
        {
            // The Tag is the item view that AddView stored; setting DataContext makes its bindings
            // show this photo before OnBind handlers run.
            if (viewHolder.ItemView.Tag is IMvxListItemView mvxListItemView)
            {
                mvxListItemView.DataContext = data;
            }

            OnBind?.Invoke(this, new ImageViewerBindEventArgs<T>(data as T, viewHolder));
        }
        /// <summary>
        /// Reuses the item view already kept in Tag when it was built from the same template;
        /// otherwise it inflates a new one and replaces the Tag. Does nothing when ItemView is not
        /// a ViewGroup.
        /// </summary>
        private void AddView(int itemTemplateId, ViewGroup viewGroup)
        {
            if (viewGroup.IsNull())
            {
                return;
            }
            IMvxListItemView mvxListItemView = null;
            var itemview = viewGroup.Tag as IMvxListItemView;
            if (itemview.IsNotNull() && itemview.TemplateId == itemTemplateId)
            {
                mvxListItemView = viewGroup.Tag as IMvxListItemView;
            }
            else
            {
                mvxListItemView = new MvxListItemView(viewGroup.Context, BindingContext.LayoutInflaterHolder, null, null, itemTemplateId);
                viewGroup.Tag = mvxListItemView as Java.Lang.Object;
            }
            viewGroup.AddView(mvxListItemView.Content);
        }
        public void Initialize(int type, RecyclerView.ViewHolder viewHolder)
        {
            // The checks run in this order, so a holder that matches more than one type gets the
            // first matching template. A holder matching none of the three gets no template and no
            // exception.
            if (viewHolder is VideoViewHolder)
            {
                if (ItemTemplateIdForVideo <= 0)
                {
                    throw new System.Exception("视频模板未设置");
                }
                AddView(ItemTemplateIdForVideo, viewHolder.ItemView as ViewGroup);
            }
            else if (viewHolder is SubsamplingViewHolder)
            {
                if (ItemTemplateIdForSubsampling <= 0)
                {
                    throw new System.Exception("大图模板未设置");
                }
                AddView(ItemTemplateIdForSubsampling, viewHolder.ItemView as ViewGroup);
            }
            else if (viewHolder is PhotoViewHolder)
            {
                if (ItemTemplateIdForPhoto <= 0)
                {
                    throw new System.Exception("常规图模板未设置");
                }
                AddView(ItemTemplateIdForPhoto, viewHolder.ItemView as ViewGroup);
            }
        }
        #endregion


    }
    /// <summary>
    /// View is the concrete widget whose kind ImageViewerViewType names, so handlers cast it
    /// according to that value.
    /// </summary>
    public class ImageViewerLoadEventArgs<T> : System.EventArgs where T : class, IPhoto
    {
        public ImageViewerLoadEventArgs(T item, View view, RecyclerView.ViewHolder holder, ImageViewerViewType imageViewerViewType)
        {
            Item = item;
            View = view;
            ViewHolder = holder;
            this.ImageViewerViewType = imageViewerViewType;
        }

        public View View { get; }
        public T Item { get; }
        public RecyclerView.ViewHolder ViewHolder { get; }

        public ImageViewerViewType ImageViewerViewType { get; }
    }

    public class ImageViewerBindEventArgs<T> : System.EventArgs where T : class, IPhoto
    {
        public ImageViewerBindEventArgs(T item, RecyclerView.ViewHolder viewHolder)
        {
            Item = item;
            ViewHolder = viewHolder;
            // View is always the holder's ItemView.
            View = viewHolder.ItemView;
        }

        public T Item { get; }
        public View View { get; }
        public RecyclerView.ViewHolder ViewHolder { get; }
    }

    /// <summary>
    /// Tracks at most one ExoVideoView: the one on the most recently selected page. It pauses and
    /// resumes that view with the fragment and releases it on page change, on release and on
    /// dispose.
    /// </summary>
    public class ImageViewerCallback : Java.Lang.Object, IViewerCallback
    {
        //使用类型必须实现某接口，防止内存泄漏
        public ImageViewerCallback(IMvxEventSourceFragment mvxEventSourceFragment)
        {
            this.mvxEventSourceFragment = mvxEventSourceFragment;
            mvxEventSourceFragment.ResumeCalled += MvxEventSourceFragment_ResumeCalled;
            mvxEventSourceFragment.PauseCalled += MvxEventSourceFragment_PauseCalled; ;
        }

        private void MvxEventSourceFragment_PauseCalled(object sender, System.EventArgs e)
        {
            // No video on the current page means lastVideoView is null and nothing happens.
            this.lastVideoView?.Pause();
        }

        private void MvxEventSourceFragment_ResumeCalled(object sender, System.EventArgs e)
        {
            this.lastVideoView?.Resume();
        }

        private readonly IMvxEventSourceFragment mvxEventSourceFragment;
        private ExoVideoView lastVideoView;
        private void ClearLastVideoView()
        {
            // Release is passed as the action to DisposeEx. The field is then cleared so that
            // later pause and resume calls no longer reach the old view.
            lastVideoView.DisposeEx(T =>
             {
                 T.Release();
             });
            lastVideoView = null;
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // Detaching these handlers removes the fragment's reference to this callback.
                mvxEventSourceFragment.ResumeCalled -= MvxEventSourceFragment_ResumeCalled;
                mvxEventSourceFragment.PauseCalled -= MvxEventSourceFragment_PauseCalled; ;
                ClearLastVideoView();
            }
        }

        /// <summary>
        /// The drag, init, scroll and restore callbacks are empty; only page selection and release
        /// change video state.
        /// </summary>
        public void OnDrag(RecyclerView.ViewHolder viewHolder, View view, float fraction)
        {

        }

        public void OnInit(RecyclerView.ViewHolder viewHolder)
        {

        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {

        }

        public void OnPageScrollStateChanged(int state)
        {

        }

        public void OnPageSelected(int position, RecyclerView.ViewHolder viewHolder)
        {
            // The previous page's player is released before the new page is looked up.
            // FindViewById returns null when the page has no video_view, so image pages leave
            // nothing tracked.
            ClearLastVideoView();
            lastVideoView = viewHolder.ItemView?.FindViewById<ExoVideoView>(Resource.Id.video_view);
        }

        public void OnRelease(RecyclerView.ViewHolder viewHolder, View view)
        {
            ClearLastVideoView();
        }

        public void OnRestore(RecyclerView.ViewHolder viewHolder, View view, float fraction)
        {
            
        }
    }
}
