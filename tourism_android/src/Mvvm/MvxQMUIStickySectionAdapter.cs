/*
 * Adapts a view model list bound through MvvmCross to the QMUI sticky-section RecyclerView
 * adapter. Each ItemsSource element implementing IQMUIStickySectionDataModel becomes one section:
 * its header and rows are wrapped in QMUISectionModel objects and handed to the base through
 * base.SetData, and other elements are skipped. When a row binds, its section is found again by
 * walking ItemsSource. The header or row object then becomes the holder's DataContext, and the
 * holder's Click and LongClick are routed to ItemClick and ItemLongClick. ItemTemplateSelector
 * supplies the layout ids, so it must be set before any view holder is created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Input;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Widget.Section;
using Microsoft.Extensions.Logging;
using MultiplePlatform;
using MvvmCross.Binding;
using MvvmCross.Binding.Attributes;
using MvvmCross.Binding.Extensions;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.WeakSubscription;

using tourism_android.Mvvm.Model;

namespace tourism_android.Mvvm
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    /// <summary>
    /// Implements IMvxRecyclerAdapter so MvvmCross bindings can target ItemsSource, ItemClick,
    /// ItemLongClick and ItemTemplateSelector; callers using this type reach no-op SetData
    /// overloads, so data enters only through ItemsSource or SetItemsSource.
    /// </summary>
    public class MvxQMUIStickySectionAdapter : QMUIStickySectionAdapter, IMvxRecyclerAdapter, IMvxQMUIStickySectionAdapterBindableHolder
    {
        private ICommand _itemClick;
        private ICommand _itemLongClick;
        /// <summary>
        /// The raw source as assigned; GetSectionDataModel and GetItem index into it, while the
        /// base holds only the derived section models.
        /// </summary>
        private IEnumerable _itemsSource;
        /// <summary>
        /// Collection-changed subscription for the current source; replaced on each new source and
        /// released by Clean(true).
        /// </summary>
        private IDisposable _subscription;
        private IMvxTemplateSelector _itemTemplateSelector;
        /// <summary>
        /// 自定义Item 绑定
        /// </summary>
        private Dictionary<int, object> _customItemsSource;

        #region Event
        /// <summary>
        /// Each event is raised after its kind of row is bound, and the args carry
        /// holder.DataContext, which for headers and rows has just been set from the section model.
        /// </summary>
        public event Action<MvxSectionHeaderBoundEventArgs> MvxSectionHeaderBound;
        public event Action<MvxSectionItemBoundEventArgs> MvxSectionItemBound;
        /// <summary>
        /// Reuses MvxSectionItemBoundEventArgs; here itemIndex is the CustomItemsSource key.
        /// </summary>
        public event Action<MvxSectionItemBoundEventArgs> MvxCustomItemBound;
        public event Action<MvxSectionLoadingItemBoundEventArgs> MvxSectionLoadingItemBound;

        protected virtual void OnMvxSectionLoadingItemBound(MvxQMUIStickySectionViewHolder holder, int position, QMUISection section, bool loadingBefore)
        {
            // This adapter never assigns a DataContext to loading rows, so the args carry whatever
            // the holder last held, which is null after recycling.
            MvxSectionLoadingItemBound?.Invoke(new MvxSectionLoadingItemBoundEventArgs(holder.DataContext, holder, position, section, loadingBefore));
        }
        /// <summary>
        /// 绑定CustomItem
        /// </summary>
        protected virtual void OnMvxCustomItemBound(MvxQMUIStickySectionViewHolder holder, int position, QMUISection section, int itemIndex)
        {
            MvxCustomItemBound?.Invoke(new MvxSectionItemBoundEventArgs(holder.DataContext, holder, position, section, itemIndex));
        }
        /// <summary>
        /// 绑定SectionHeader
        /// </summary>
        protected virtual void OnMvxSectionHeaderBound(MvxQMUIStickySectionViewHolder holder, int position, QMUISection section)
        {
            MvxSectionHeaderBound?.Invoke(new MvxSectionHeaderBoundEventArgs(holder.DataContext, holder, position, section));
        }
        /// <summary>
        /// 绑定SectionItem
        /// </summary>
        protected virtual void OnMvxSectionItemBound(MvxQMUIStickySectionViewHolder holder, int position, QMUISection section, int itemIndex)
        {
            MvxSectionItemBound?.Invoke(new MvxSectionItemBoundEventArgs(holder.DataContext, holder, position, section, itemIndex));
        }
        #endregion

        #region Properties
        /// <summary>
        /// Supplies the LayoutInflaterHolder for every holder's own binding context; the JNI
        /// constructor leaves it unset.
        /// </summary>
        protected IMvxAndroidBindingContext BindingContext { get; }

        /// <summary>
        /// When true, assigning the same reference to ItemsSource or CustomItemsSource still resets
        /// the adapter instead of returning early.
        /// </summary>
        public bool ReloadOnAllItemsSourceSets { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        public MvxQMUIStickySectionAdapter() : this(null)
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public MvxQMUIStickySectionAdapter(IMvxAndroidBindingContext bindingContext)
        {
            // A null argument, as the parameterless constructor passes, falls back to the binding
            // context current at construction.
            BindingContext = bindingContext ?? MvxAndroidBindingContextHelpers.Current();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        protected MvxQMUIStickySectionAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }
        #endregion

        #region ItemClick
        /// <summary>
        /// MvvmCross sets this property to null when its binding is cleared.
        /// </summary>
        [MvxSetToNullAfterBinding]
        public ICommand ItemClick
        {
            get => _itemClick;
            set
            {
                if (_itemClick == value) { return; }

                // The warning is only logged and the new command is still stored; OnItemViewClick
                // reads this property on every click, so all rows use the latest value.
                if (_itemClick != null && value != null)
                {
                    AppBase.Logger<MvxQMUIStickySectionAdapter>().LogWarning("Changing ItemClick may cause inconsistencies where some items still call the old command.");
                }

                _itemClick = value;
            }
        }
        #endregion

        #region ItemLongClick
        [MvxSetToNullAfterBinding]
        public ICommand ItemLongClick
        {
            get => _itemLongClick;
            set
            {
                if (_itemLongClick == value) { return; }

                // Same rules as ItemClick; OnItemViewLongClick reads this property on every long
                // click.
                if (_itemLongClick != null && value != null)
                {
                    AppBase.Logger<MvxQMUIStickySectionAdapter>().LogWarning("Changing ItemLongClick may cause inconsistencies where some items still call the old command.");
                }

                _itemLongClick = value;
            }
        }
        #endregion

        #region ItemsSource
        [MvxSetToNullAfterBinding]
        public virtual IEnumerable ItemsSource
        {
            get => _itemsSource;
            // Routes to the private SetItemsSource, which rebuilds sections and calls base.SetData
            // even when _SetItemsSource skips a repeated reference.
            set => SetItemsSource(value);
        }
        #endregion

        #region CustomItemsSource
        /// <summary>
        /// Keys are the itemIndex values QMUI passes to OnBindCustomItem; each matching value
        /// becomes that holder's DataContext.
        /// </summary>
        public virtual Dictionary<int, object> CustomItemsSource
        {
            get => _customItemsSource;
            set
            {
                // An off-main-thread set is only logged; the value is still stored and the adapter
                // refreshed.
                if (Android.OS.Looper.MainLooper != Android.OS.Looper.MyLooper())
                {
                    AppBase.Logger<MvxQMUIStickySectionAdapter>().LogError("ItemsSource property set on a worker thread. This leads to crash in the RecyclerView. It must be set only from the main thread.");
                }

                // no need to reset if we're setting the same value
                // this behaviour can be overridden by setting `ReloadOnAllItemsSourceSets` to true.
                if (_customItemsSource == value && !ReloadOnAllItemsSourceSets)
                {
                    return;
                }

                _customItemsSource = value;
                // Replacing the dictionary refreshes existing rows only; section models are not
                // rebuilt.
                this.NotifyDataSetChanged(); ;
            }
        }
        #endregion

        #region ItemTemplateSelector
        [MvxSetToNullAfterBinding]
        public virtual IMvxTemplateSelector ItemTemplateSelector
        {
            get => _itemTemplateSelector;
            set
            {
                if (_itemTemplateSelector == value) { return; }

                _itemTemplateSelector = value;

                // With no source there are no rows to refresh.
                if (_itemsSource != null)
                {
                    NotifyDataSetChanged();
                }
            }
        }
        #endregion


        #region BaseMethods
        public override void OnViewAttachedToWindow(Java.Lang.Object holder)
        {
            base.OnViewAttachedToWindow(holder);

            // The base runs first, then the holder restores any DataContext it cached at detach
            // and resubscribes its click listeners.
            var androidHolder = (IMvxRecyclerViewHolder)holder;
            androidHolder.OnAttachedToWindow();
        }

        public override void OnViewDetachedFromWindow(Java.Lang.Object holder)
        {
            var androidHolder = (IMvxRecyclerViewHolder)holder;

            // Reverse order of attach: the holder unhooks its listeners and caches its DataContext
            // before the base runs.
            androidHolder.OnDetachedFromWindow();

            base.OnViewDetachedFromWindow(holder);
        }

        protected override int GetCustomItemViewType(int itemIndex, int position)
        {

            // Requires ItemTemplateSelector. A result of -1 means no custom layout for this
            // itemIndex and the base's type is used; any other value is a layout id used as the
            // view type, which OnCreateCustomItemViewHolder inflates directly.
            var viewType = this.ItemTemplateSelector.GetItemLayoutId(itemIndex);
            if (viewType == -1)
            {
                return base.GetCustomItemViewType(itemIndex, position);
            }
            else
            {
                return viewType;
            }
        }

        protected virtual View InflateViewForHolder(ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
        {
            // attachToRoot is false because RecyclerView adds the item view to its parent itself.
            return bindingContext.BindingInflate(viewType, parent, false);
        }

        /// <summary>
        /// 设置DataContext
        /// </summary>
        private void BindDataContext(MvxQMUIStickySectionViewHolder holder, int position, QMUISection section)
        {
            // itemIndex -1 marks a header: the four-argument overload then binds source.Header
            // instead of a row.
            BindDataContext(holder, position, section, -1);
        }
        /// <summary>
        /// 设置DataContext
        /// </summary>
        private void BindDataContext(MvxQMUIStickySectionViewHolder holder, int position, QMUISection section, int itemIndex)
        {
            // The section model is looked up, not the row object. The row is then picked from
            // that section's Items by itemIndex.
            var source = this.GetSectionDataModel(position);
            // Precondition: position must map to a section model, because GetSectionDataModel
            // returns null otherwise and source.Items would then be read from null.
            var bindingHolder = (IMvxRecyclerViewHolder)holder;

            if (itemIndex > -1)
            {
                // An IList is indexed directly; any other sequence is walked with ElementAt, which
                // costs time linear in itemIndex.
                if (source.Items is IList list)
                {
                    bindingHolder.DataContext = list[itemIndex];
                }
                else
                {
                    bindingHolder.DataContext = source.Items.ElementAt(itemIndex);
                }
            }
            else
            {
                bindingHolder.DataContext = source.Header;
            }
            // Removing before adding keeps exactly one handler per holder, so rebinding a reused
            // holder doesn't make one click execute the command twice.
            bindingHolder.Click -= OnItemViewClick;
            bindingHolder.LongClick -= OnItemViewLongClick;

            bindingHolder.Click += OnItemViewClick;
            bindingHolder.LongClick += OnItemViewLongClick;
        }
        /// <summary>
        /// Maps a view position to its section model, counting only the elements that
        /// CreateSectionModels turns into sections.
        /// </summary>
        private IQMUIStickySectionDataModel GetSectionDataModel(int viewPosition)
        {
            // Both position mappings default to identity, so the adapter position goes straight to
            // the base's GetSectionIndex.
            var sectionIndex = this.GetSectionIndex(this.GetItemsSourcePosition(viewPosition));
            if (sectionIndex < 0 || _itemsSource == null)
                return null;
            foreach (var element in _itemsSource)
            {
                // Because && short-circuits, sectionIndex counts down only on section models,
                // matching CreateSectionModels, which drops other elements. Example: source [A, x,
                // B] with A and B models and sectionIndex 1: A brings it to 0, x is skipped, and B
                // matches and is returned.
                if (element is IQMUIStickySectionDataModel data && sectionIndex-- == 0)
                    return data;
            }
            return null;
        }
        /// <summary>
        /// 带Loading属性
        /// </summary>
        private void BindDataContextWithLoading(MvxQMUIStickySectionViewHolder holder, int position, QMUISection section, bool loadingBefore)
        {
            // Only the holder cast happens here; unlike headers and rows, a loading holder's
            // DataContext and click handlers are left untouched.
            var bindingHolder = (IMvxRecyclerViewHolder)holder;
        }
        #endregion

        #region 实现
        /// <summary>
        /// The binders are sealed; subclasses hook in through the virtual On...Bound methods or the
        /// events.
        /// </summary>
        protected sealed override void OnBindCustomItem(Java.Lang.Object holder, int position, QMUISection section, int itemIndex)
        {
            var bindingHolder = (IMvxRecyclerViewHolder)holder;

            // A null dictionary or a missing key leaves the holder's previous DataContext, which
            // is null after recycling, so clicks on that row execute nothing.
            if(CustomItemsSource!=null && CustomItemsSource.ContainsKey(itemIndex))
            {
                bindingHolder.DataContext = CustomItemsSource[itemIndex];
            }

            bindingHolder.Click -= OnItemViewClick;
            bindingHolder.LongClick -= OnItemViewLongClick;

            bindingHolder.Click += OnItemViewClick;
            bindingHolder.LongClick += OnItemViewLongClick;

            OnMvxCustomItemBound(holder as MvxQMUIStickySectionViewHolder, position, section, itemIndex);

        }

        protected sealed override void OnBindSectionHeader(Java.Lang.Object holder, int position, QMUISection section)
        {
            // DataContext is assigned before the event fires, so handlers see the new header
            // object.
            BindDataContext(holder as MvxQMUIStickySectionViewHolder, position, section);
            OnMvxSectionHeaderBound(holder as MvxQMUIStickySectionViewHolder, position, section);
        }

        protected sealed override void OnBindSectionItem(Java.Lang.Object holder, int position, QMUISection section, int itemIndex)
        {
            BindDataContext(holder as MvxQMUIStickySectionViewHolder, position, section,itemIndex);
            OnMvxSectionItemBound(holder as MvxQMUIStickySectionViewHolder, position, section, itemIndex);
        }

        protected sealed override void OnBindSectionLoadingItem(Java.Lang.Object holder, int position, QMUISection section, bool loadingBefore)
        {
            BindDataContextWithLoading(holder as MvxQMUIStickySectionViewHolder, position, section, loadingBefore);
            OnMvxSectionLoadingItemBound(holder as MvxQMUIStickySectionViewHolder, position, section, loadingBefore);
        }
        #endregion



        #region 解绑
        public override void OnViewRecycled(Java.Lang.Object holder)
        {
            // Unhooks the adapter's handlers and clears the holder's DataContext and cached
            // context, so a reused holder carries nothing from its last row.
            var bindingHolder = (IMvxRecyclerViewHolder)holder;
            bindingHolder.Click -= OnItemViewClick;
            bindingHolder.LongClick -= OnItemViewLongClick;

            bindingHolder.OnViewRecycled();
        }

        public override void OnDetachedFromRecyclerView(RecyclerView recyclerView)
        {
            base.OnDetachedFromRecyclerView(recyclerView);
            // Clean(false) releases nothing; fields are cleared only from Dispose, so the adapter
            // can be reattached with its source, commands and selector intact.
            Clean(false);
        }

        public override bool OnFailedToRecycleView(Java.Lang.Object holder)
        {
            // Returning true tells RecyclerView to recycle the holder even though it has transient
            // state.
            return true;
        }
        #endregion

        #region ItemAction

        protected virtual void OnItemViewClick(object sender, EventArgs e)
        {
            // The sender is the holder itself, which re-raises its item view's click with itself
            // as sender.
            var bindingHolder = (IMvxRecyclerViewHolder)sender;
            ExecuteCommandOnItem(ItemClick, bindingHolder.DataContext);
        }

        protected virtual void OnItemViewLongClick(object sender, EventArgs e)
        {
            var bindingHolder = (IMvxRecyclerViewHolder)sender;
            ExecuteCommandOnItem(ItemLongClick, bindingHolder.DataContext);
        }

        protected virtual void ExecuteCommandOnItem(ICommand command, object itemDataContext)
        {
            // A missing command or a null DataContext, such as a loading row or an unmatched
            // custom key, does nothing; CanExecute gates Execute.
            if (command == null || itemDataContext == null) return;

            if (command.CanExecute(itemDataContext))
                command.Execute(itemDataContext);
        }

        #endregion

        #region Methods

        /// <summary>
        /// 获取notify后重新绑定数据使用的方法
        /// </summary>
        /// <param name="viewPosition"></param>
        /// <returns></returns>
        public virtual object GetItem(int viewPosition)
        {
            var itemsSourcePosition = this.GetItemsSourcePosition(viewPosition);
            // The adapter position is turned into a section index, so this returns the top-level
            // ItemsSource element for the section, not the row object; unlike GetSectionDataModel,
            // this index counts every element of ItemsSource.
            itemsSourcePosition = this.GetSectionIndex(itemsSourcePosition);
            // Only -1 returns early; other negative indexes reach the range check below and are
            // logged.
            if (itemsSourcePosition == -1)
                return null;

            var itemsSource = ItemsSource as IList;
            if (itemsSource != null)
            {
                if (itemsSourcePosition >= 0 && itemsSourcePosition < itemsSource.Count)
                    return itemsSource[itemsSourcePosition];

                AppBase.Logger<MvxQMUIStickySectionAdapter>().LogError(string.Format("MvxRecyclerView GetItem index out of range. viewPosition:{0} itemsSourcePosition:{1} itemCount:{2}", viewPosition, itemsSourcePosition, this._itemsSource.Count()));
                return null;
            }

            // Sources that aren't an IList are walked with ElementAt.
            return _itemsSource.ElementAt(itemsSourcePosition);
        }

        protected virtual int GetViewPosition(object item)
        {
            var itemsSourcePosition = _itemsSource.GetPosition(item);
            return this.GetViewPosition(itemsSourcePosition);
        }

        /// <summary>
        /// 传入的值是ItemsSource中的IndexPath
        /// </summary>
        protected virtual int GetViewPosition(int itemsSourcePosition)
        {
            // Identity, like GetItemsSourcePosition; an override of one must stay the inverse of
            // the other, because GetSectionDataModel, GetItem and NotifyDataSetChanged(e) rely on
            // both.
            return itemsSourcePosition;
        }

        /// <summary>
        /// 传入的值是vm中ItemsSource 的indexpath
        /// </summary>
        protected virtual int GetItemsSourcePosition(int viewPosition)
        {
            return viewPosition;
        }


        #endregion

        /// <summary>
        /// 统一Item样式
        /// </summary>
        public int ItemTemplateId
        {
            // Reading requires a selector. Setting creates a MvxQMUIStickySectionTemplateSelector
            // when IsNull reports none, going through the ItemTemplateSelector setter, which
            // refreshes rows if a source exists.
            get => ItemTemplateSelector.ItemTemplateId;
            set
            {
                if (ItemTemplateSelector.IsNull())
                {
                    ItemTemplateSelector = new MvxQMUIStickySectionTemplateSelector();
                }
                ItemTemplateSelector.ItemTemplateId = value;
            }
        }

        private List<QMUISection> CreateSectionModels(IEnumerable value)
        {
            // Null and empty sources both give an empty section list; the public SetItemsSource
            // overloads then skip base.SetData, while the private one passes the empty list on.
            if (value.IsNull())
            {
                return new List<QMUISection>();
            }

            if (value.Count() == 0)
            {
                return new List<QMUISection>();
            }

            var result = new List<QMUISection>();
            foreach (var section in value)
            {
                // Elements not implementing IQMUIStickySectionDataModel are dropped. The header
                // model wraps the section model itself and each Items entry becomes one row model;
                // when IsNull holds for Items the section has no rows. Example: [A with 3 items,
                // "x", B with null Items] gives 2 sections with 3 and 0 rows.
                if (section is IQMUIStickySectionDataModel data)
                {
                    var items = new List<QMUISectionModel>();
                    var model = CreateSectionModel(data);
                    if (!data.Items.IsNull())
                    {
                        foreach (var item in data.Items)
                        {
                            items.Add(CreateSectionModel(item));
                        }
                    }
                    result.Add(new QMUISection(model, items));
                }
            }
            return result;
        }

        public void SetItemsSource(IEnumerable value, bool onlyMutateState)
        {
            // _SetItemsSource runs first, so _itemsSource already holds the new source when rows
            // bind against the new sections.
            this._SetItemsSource(value);
            var target = CreateSectionModels(value);
            // An empty result returns before base.SetData, so the base keeps its previous sections
            // although _itemsSource now holds the new source.
            if (target.Count == 0)
            {
                return;
            }
            base.SetData(target, onlyMutateState);
        }

        /// <summary>
        /// Same steps as the two-argument overload, passing checkLock through to the base.
        /// </summary>
        public void SetItemsSource(IEnumerable value, bool onlyMutateState, bool checkLock)
        {
            this._SetItemsSource(value);
            var target = CreateSectionModels(value);
            if (target.Count == 0)
            {
                return;
            }
            base.SetData(target, onlyMutateState, checkLock);
        }

        private void SetItemsSource(IEnumerable value)
        {
            this._SetItemsSource(value);
            var target = CreateSectionModels(value);
            // Unlike the public overloads, this passes an empty section list on, clearing the
            // base's data.
            base.SetData(target);
        }

        protected virtual bool _SetItemsSource(IEnumerable value)
        {
            // An off-main-thread set is only logged and still applied.
            if (Android.OS.Looper.MainLooper != Android.OS.Looper.MyLooper())
            {
                AppBase.Logger<MvxQMUIStickySectionAdapter>().LogError("ItemsSource property set on a worker thread. This leads to crash in the RecyclerView. It must be set only from the main thread.");
            }

            // no need to reset if we're setting the same value
            // this behaviour can be overridden by setting `ReloadOnAllItemsSourceSets` to true.
            if (_itemsSource == value && !ReloadOnAllItemsSourceSets)
            {
                return false;
            }

            // The old subscription is released before subscribing to the new source, so only the
            // current collection drives OnItemsSourceCollectionChanged.
            _subscription?.Dispose();
            _subscription = null;

            if (value != null && !(value is IList))
            {
                AppBase.Logger<MvxQMUIStickySectionAdapter>().LogWarning("Binding to IEnumerable rather than IList - this can be inefficient, especially for large lists");
            }

            if (value is INotifyCollectionChanged incc)
            {
                // A weak subscription, so the collection doesn't keep the adapter alive.
                _subscription = incc.WeakSubscribe(OnItemsSourceCollectionChanged);
            }

            _itemsSource = value;

            // Only a full refresh happens here; the calling SetItemsSource overload then hands the
            // rebuilt sections to base.SetData.
            NotifyDataSetChanged();
            return true;
        }

        /// <summary>
        /// These overloads do nothing and hide the base's SetData from callers using this type; the
        /// adapter itself calls base.SetData.
        /// </summary>
        [Obsolete("失效")]
        public void SetData(IList data, bool onlyMutateState, bool checkLock)
        {
        }

        [Obsolete("失效")]

        public new void SetData(IList data, bool onlyMutateState)
        {
            return;
        }

        [Obsolete("失效")]

        public new void SetData(IList data)
        {
           return;
        }

        protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Events arriving after _SetItemsSource or Clean has disposed the subscription, or
            // while there is no source, are ignored.
            if (_subscription == null || _itemsSource == null)
            {
                return;
            }

            // On the main thread the whole section list is rebuilt from the current source and
            // passed to base.SetData, without using the event's indexes. Off the main thread the
            // change is only logged and the base keeps its old sections.
            if (Android.OS.Looper.MainLooper == Android.OS.Looper.MyLooper())
            {
                base.SetData(CreateSectionModels(_itemsSource));
                return;
            }

            AppBase.Logger<MvxQMUIStickySectionAdapter>().LogError("ItemsSource collection content changed on a worker thread. This leads to crash in the RecyclerView as it will not be aware of changes immediatly and may get a deleted item or update an item with a bad item template. All changes must be synchronized on the main thread.");
        }

        public virtual void NotifyDataSetChanged(NotifyCollectionChangedEventArgs e)
        {
            // Converts ItemsSource indexes with GetViewPosition into item notifications. Example:
            // an Add at NewStartingIndex 2 with 3 new items calls NotifyItemRangeInserted(2, 3); a
            // Move of 2 items from 4 to 0 sends moves 4 to 0 and 5 to 1.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    this.NotifyItemRangeInserted(GetViewPosition(e.NewStartingIndex), e.NewItems.Count);
                    break;
                case NotifyCollectionChangedAction.Move:
                    for (var i = 0; i < e.NewItems.Count; i++)
                    {
                        this.NotifyItemMoved(GetViewPosition(e.OldStartingIndex + i), GetViewPosition(e.NewStartingIndex + i));
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    this.NotifyItemRangeChanged(GetViewPosition(e.NewStartingIndex), e.NewItems.Count);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    this.NotifyItemRangeRemoved(GetViewPosition(e.OldStartingIndex), e.OldItems.Count);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    this.NotifyDataSetChanged();
                    break;
                // Any other action sends no notification.
                default:
                    return;
            }
        }

        void Clean(bool disposing)
        {
            // Only a disposing call clears the subscription, both commands, the source and the
            // selector.
            if (disposing)
            {
                _subscription?.Dispose();
                _subscription = null;

                _itemClick = null;
                _itemLongClick = null;
                _itemsSource = null;
                _itemTemplateSelector = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Clean(true) runs whatever the disposing flag, before the base releases the Java
            // peer.
            Clean(true);
            base.Dispose(disposing);
        }

        protected override Java.Lang.Object OnCreateSectionHeaderViewHolder(ViewGroup p0)
        {
            // Headers ask the selector with key 0, rows with 1 and loading rows with 2; the
            // returned layout id is inflated and also stored as the holder's Id.
            var viewType = this.ItemTemplateSelector.GetItemLayoutId(0); ;
            // Each holder gets its own binding context over the parent's Context and the adapter's
            // LayoutInflaterHolder, so each row's bindings are kept apart from the others.
            IMvxAndroidBindingContext bindingContext = new MvxAndroidBindingContext(p0.Context, BindingContext.LayoutInflaterHolder);
            return new MvxQMUIStickySectionViewHolder(InflateViewForHolder(p0, viewType, bindingContext), bindingContext)
            { Id = viewType };
        }

        protected override Java.Lang.Object OnCreateSectionItemViewHolder(ViewGroup p0)
        {
            var viewType = ItemTemplateSelector.GetItemLayoutId(1);
            IMvxAndroidBindingContext bindingContext = new MvxAndroidBindingContext(p0.Context, BindingContext.LayoutInflaterHolder);
            return new MvxQMUIStickySectionViewHolder(InflateViewForHolder(p0, viewType, bindingContext), bindingContext)
            { Id = viewType };
        }

        protected override Java.Lang.Object OnCreateCustomItemViewHolder(ViewGroup p0, int p1)
        {
            IMvxAndroidBindingContext bindingContext = new MvxAndroidBindingContext(p0.Context, BindingContext.LayoutInflaterHolder);
            // p1 is the view type from GetCustomItemViewType, inflated directly as a layout
            // resource.
            return new MvxQMUIStickySectionViewHolder(InflateViewForHolder(p0, p1, bindingContext), bindingContext)
            { Id = p1 };
        }

        protected override Java.Lang.Object OnCreateSectionLoadingViewHolder(ViewGroup p0)
        {
            var viewType = this.ItemTemplateSelector.GetItemLayoutId(2);
            IMvxAndroidBindingContext bindingContext = new MvxAndroidBindingContext(p0.Context, BindingContext.LayoutInflaterHolder);
            return new MvxQMUIStickySectionViewHolder(InflateViewForHolder(p0, viewType, bindingContext), bindingContext)
            { Id = viewType };
        }

        protected virtual QMUISectionModel CreateSectionModel(object item)
        {
            // Used for both header and row models; override it to supply a different
            // QMUISectionModel.
            return new QMUISectionModel()
            {
                ItemSource = item
            };
        }

        /// <summary>
        /// A subscriber replaces the base diff callback; with several subscribers, only the last
        /// one's return value is used, as with any multicast delegate that returns a value.
        /// </summary>
        public event Func<IList, IList, QMUISectionDiffCallback> OnCreateDiffCallback;

        protected override QMUISectionDiffCallback CreateDiffCallback(IList lastData, IList currentData)
        {
            if (OnCreateDiffCallback.IsNull())
            {
                return base.CreateDiffCallback(lastData, currentData);
            }
            return OnCreateDiffCallback(lastData, currentData);
        }
    }
}
