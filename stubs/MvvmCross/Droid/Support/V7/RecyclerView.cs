// Stand-in for MvvmCross.Droid.Support.V7.RecyclerView (and .ItemTemplates): the bound RecyclerView
// adapter (a row per ItemsSource item, inflated from the item template and bound to the item), its
// view holder, and the template selector.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.WeakSubscription;
using AndroidRecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates
{
    public interface IMvxTemplateSelector
    {
        int ItemTemplateId { get; set; }

        int GetItemViewType(object forItemObject);

        int GetItemLayoutId(int fromViewType);
    }

    /// <summary>
    /// Every item has the one template.
    /// </summary>
    public class MvxDefaultTemplateSelector : IMvxTemplateSelector
    {
        public MvxDefaultTemplateSelector(int itemTemplateId)
        {
            ItemTemplateId = itemTemplateId;
        }

        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => 0;

        public int GetItemLayoutId(int fromViewType) => ItemTemplateId;
    }
}

namespace MvvmCross.Droid.Support.V7.RecyclerView
{
    public interface IMvxRecyclerAdapter
    {
        IEnumerable ItemsSource { get; set; }

        int ItemTemplateId { get; set; }

        ICommand ItemClick { get; set; }

        ICommand ItemLongClick { get; set; }

        object GetItem(int viewPosition);
    }

    public interface IMvxRecyclerViewHolder
    {
        object DataContext { get; set; }

        int Id { get; set; }

        event EventHandler<EventArgs> Click;

        event EventHandler<EventArgs> LongClick;

        void OnAttachedToWindow();

        void OnDetachedFromWindow();

        void OnViewRecycled();
    }

    public class MvxViewHolderBoundEventArgs : EventArgs
    {
        public MvxViewHolderBoundEventArgs(int itemPosition, object dataContext, AndroidRecyclerView.ViewHolder holder)
        {
            ItemPosition = itemPosition;
            DataContext = dataContext;
            Holder = holder;
        }

        public int ItemPosition { get; }

        public object DataContext { get; }

        public AndroidRecyclerView.ViewHolder Holder { get; }
    }

    /// <summary>
    /// A row: its view bound under its own binding context; a tap on the view raises Click.
    /// </summary>
    public class MvxRecyclerViewHolder : AndroidRecyclerView.ViewHolder, IMvxRecyclerViewHolder, IMvxBindingContextOwner
    {
        private readonly IMvxBindingContext _bindingContext;
        private IDisposable _clickSubscription;
        private IDisposable _longClickSubscription;

        public MvxRecyclerViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView)
        {
            _bindingContext = context;
        }

        public IMvxBindingContext BindingContext
        {
            get => _bindingContext;
            set => throw new NotSupportedException("BindingContext is readonly in the list item");
        }

        public object DataContext
        {
            get => _bindingContext.DataContext;
            set => _bindingContext.DataContext = value;
        }

        public int Id { get; set; }

        public event EventHandler<EventArgs> Click;

        public event EventHandler<EventArgs> LongClick;

        public void OnAttachedToWindow()
        {
            _clickSubscription ??= ItemView.WeakSubscribe(nameof(View.Click), (s, e) => Click?.Invoke(this, e));
            _longClickSubscription ??= ItemView.WeakSubscribe(nameof(View.LongClick), (s, e) => LongClick?.Invoke(this, e));
        }

        public void OnDetachedFromWindow()
        {
            _clickSubscription?.Dispose();
            _clickSubscription = null;
            _longClickSubscription?.Dispose();
            _longClickSubscription = null;
        }

        public void OnViewRecycled()
        {
            DataContext = null;
        }
    }

    /// <summary>
    /// Rows for ItemsSource (redrawn when it is an INotifyCollectionChanged that changes); each row is
    /// inflated from the template the selector gives and bound to its item; ItemClick and ItemLongClick
    /// run with the tapped item; MvxViewHolderBound follows each bind.
    /// </summary>
    public class MvxRecyclerAdapter : AndroidRecyclerView.Adapter, IMvxRecyclerAdapter
    {
        private IEnumerable _itemsSource;
        private IDisposable _subscription;

        public MvxRecyclerAdapter() : this(null)
        {
        }

        public MvxRecyclerAdapter(IMvxAndroidBindingContext bindingContext)
        {
            BindingContext = bindingContext ?? MvxAndroidBindingContextHelpers.Current();
        }

        protected IMvxAndroidBindingContext BindingContext { get; }

        public event Action<MvxViewHolderBoundEventArgs> MvxViewHolderBound;

        public ICommand ItemClick { get; set; }

        public ICommand ItemLongClick { get; set; }

        public IMvxTemplateSelector ItemTemplateSelector { get; set; }

        public int ItemTemplateId
        {
            get => ItemTemplateSelector?.ItemTemplateId ?? 0;
            set => ItemTemplateSelector = new MvxDefaultTemplateSelector(value);
        }

        public virtual IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                if (ReferenceEquals(_itemsSource, value))
                    return;
                _subscription?.Dispose();
                _subscription = null;
                _itemsSource = value;
                if (value is INotifyCollectionChanged collection)
                    _subscription = collection.WeakSubscribe((s, e) => NotifyDataSetChanged());
                NotifyDataSetChanged();
            }
        }

        public override int ItemCount => _itemsSource.Count();

        public virtual object GetItem(int viewPosition) => _itemsSource.ElementAt(viewPosition);

        public override int GetItemViewType(int position) => ItemTemplateSelector.GetItemViewType(GetItem(position));

        public override AndroidRecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemBindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
            var view = itemBindingContext.BindingInflate(ItemTemplateSelector.GetItemLayoutId(viewType), parent, false);
            var holder = new MvxRecyclerViewHolder(view, itemBindingContext);
            holder.Click += (s, e) => Execute(ItemClick, holder.DataContext);
            holder.LongClick += (s, e) => Execute(ItemLongClick, holder.DataContext);
            // The click subscriptions are made once, when the row is created, and nothing in this
            // adapter calls OnDetachedFromWindow. MvvmCross's adapter subscribes and unsubscribes
            // each holder as the row is attached to and detached from the window.
            holder.OnAttachedToWindow();
            return holder;
        }

        public override void OnBindViewHolder(AndroidRecyclerView.ViewHolder holder, int position)
        {
            var dataContext = GetItem(position);
            ((IMvxRecyclerViewHolder)holder).DataContext = dataContext;
            OnMvxViewHolderBound(new MvxViewHolderBoundEventArgs(position, dataContext, holder));
        }

        public override void OnViewRecycled(Java.Lang.Object holder)
        {
            ((IMvxRecyclerViewHolder)holder).OnViewRecycled();
        }

        protected virtual void OnMvxViewHolderBound(MvxViewHolderBoundEventArgs args)
        {
            MvxViewHolderBound?.Invoke(args);
        }

        private static void Execute(ICommand command, object item)
        {
            if (command != null && command.CanExecute(item))
                command.Execute(item);
        }
    }
}
