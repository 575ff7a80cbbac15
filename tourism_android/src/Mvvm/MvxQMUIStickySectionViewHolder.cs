using System;
using Android.Runtime;
using Android.Views;
using Com.Qmuiteam.Qmui.Widget.Section;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.WeakSubscription;
using MvvmCross.WeakSubscription;

namespace tourism_android.Mvvm
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    /// <summary>
    /// Owns a private binding context per row. It re-raises item view taps as Click and LongClick
    /// with itself as sender, so the adapter can read its DataContext.
    /// </summary>
    public class MvxQMUIStickySectionViewHolder : QMUIStickySectionAdapter.ViewHolder, IMvxBindingContextOwner, IMvxRecyclerViewHolder
    {
        private IMvxBindingContext _bindingContext;
        /// <summary>
        /// Holds the DataContext while the row is detached, so bindings are cut off-screen and
        /// restored on reattach.
        /// </summary>
        private object _cachedDataContext;

        /// <summary>
        /// Called when [item view click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual void OnItemViewClick(object sender, EventArgs e)
        {
            this.Click?.Invoke(this, e);
        }

        /// <summary>
        /// Called when [item view long click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual void OnItemViewLongClick(object sender, EventArgs e)
        {
            this.LongClick?.Invoke(this, e);
        }

        public int Id { get; set; }

        private IDisposable itemViewClickSubscription;

        private IDisposable itemViewLongClickSubscription;

        /// <summary>
        /// Initializes a new instance of the <see cref="MvxQMUIStickySectionViewHolder"/> class.
        /// </summary>
        /// <param name="itemView">The item view.</param>
        /// <param name="context">The context.</param>
        public MvxQMUIStickySectionViewHolder(View itemView, IMvxAndroidBindingContext context)
            : base(itemView)
        {
            _bindingContext = context;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MvxQMUIStickySectionViewHolder"/> class.
        /// </summary>
        /// <param name="javaReference">The java reference.</param>
        /// <param name="transfer">The transfer.</param>
        [Preserve(Conditional = true)]
        protected MvxQMUIStickySectionViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #region IOnAttachStateChangeListener implementation

        /// <summary>
        /// Subscribes on attach to window.
        /// </summary>
        public void OnAttachedToWindow()
        {
            // The cache is restored only if nothing was bound since detach. The DataContext setter
            // clears the cache, so a newer bind is not overwritten.
            if (_cachedDataContext != null && DataContext == null)
            {
                _bindingContext.DataContext = _cachedDataContext;
            }

            _cachedDataContext = null;

            // The null checks keep repeated attach calls from subscribing twice.
            if (itemViewClickSubscription == null)
            {
                itemViewClickSubscription = ItemView.WeakSubscribe(nameof(ItemView.Click), this.OnItemViewClick);
            }

            if (itemViewLongClickSubscription == null)
            {
                itemViewLongClickSubscription = ItemView.WeakSubscribe<View, View.LongClickEventArgs>(nameof(ItemView.LongClick), this.OnItemViewLongClick);
            }
        }

        /// <summary>
        /// Unsubscribes on detach from window.
        /// </summary>
        public void OnDetachedFromWindow()
        {
            // This must follow OnAttachedToWindow, because both subscriptions are disposed without
            // null checks.
            itemViewClickSubscription.Dispose();
            itemViewClickSubscription = null;

            itemViewLongClickSubscription.Dispose();
            itemViewLongClickSubscription = null;

            // Clearing the context stops an off-screen row from reacting to view-model changes
            // until reattach.
            _cachedDataContext = DataContext;
            _bindingContext.DataContext = null;
        }

        public void OnViewRecycled()
        {
            // Forgetting the cache keeps a reused holder from bringing back its previous item on
            // attach.
            _cachedDataContext = null;
            _bindingContext.DataContext = null;
        }
        #endregion

        /// <summary>
        /// Gets or sets the data context.
        /// </summary>
        /// <value>The data context.</value>
        public object DataContext
        {
            get => _bindingContext.DataContext;
            set
            {
                _bindingContext.DataContext = value;
                _cachedDataContext = null;
            }
        }

        /// <summary>
        /// Gets or sets the binding context.
        /// </summary>
        /// <value>The binding context.</value>
        public IMvxBindingContext BindingContext
        {
            get => _bindingContext;
            // The binding context is fixed at construction.
            set => throw new NotImplementedException("BindingContext is readonly in the list item");
        }

        public event EventHandler<EventArgs> Click;

        public event EventHandler<EventArgs> LongClick;

        protected override void Dispose(bool disposing)
        {
            itemViewClickSubscription?.Dispose();
            itemViewClickSubscription = null;

            itemViewLongClickSubscription?.Dispose();
            itemViewLongClickSubscription = null;

            _cachedDataContext = null;

            // The null check covers a second Dispose and holders built through the Java handle
            // constructor, which never set a context.
            if (_bindingContext != null)
            {
                _bindingContext.DataContext = null;
                _bindingContext.ClearAllBindings();
                _bindingContext.DisposeIfDisposable();
                _bindingContext = null;
            }

            base.Dispose(disposing);
        }
    }
}
