// Stand-in for MvvmCross.Platforms.Android.Binding (builder, BindingContext, Views): the Android binding
// context, whose BindingInflate inflates a layout through the LayoutInflater and binds each view's
// MvxBind attribute to the data context; the list item view and adapter interface built on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;

namespace MvvmCross.Platforms.Android.Binding
{
    public class MvxAndroidBindingBuilder : MvxBindingBuilder
    {
    }
}

namespace MvvmCross.Platforms.Android.Binding.Views
{
    public interface IMvxLayoutInflaterHolder
    {
        LayoutInflater LayoutInflater { get; }
    }

    public class MvxSimpleLayoutInflaterHolder : IMvxLayoutInflaterHolder
    {
        public MvxSimpleLayoutInflaterHolder(LayoutInflater layoutInflater)
        {
            LayoutInflater = layoutInflater;
        }

        public LayoutInflater LayoutInflater { get; }
    }

    public interface IMvxListItemView
    {
        int TemplateId { get; }

        View Content { get; set; }

        object DataContext { get; set; }
    }

    /// <summary>
    /// One list item: the template inflated and bound under its own binding context, whose data
    /// context is the item.
    /// </summary>
    public class MvxListItemView : Java.Lang.Object, IMvxListItemView, IMvxBindingContextOwner
    {
        private readonly MvvmCross.Platforms.Android.Binding.BindingContext.IMvxAndroidBindingContext _bindingContext;

        public MvxListItemView(Context context, IMvxLayoutInflaterHolder layoutInflaterHolder, object dataContext, ViewGroup parent, int templateId)
        {
            TemplateId = templateId;
            _bindingContext = new MvvmCross.Platforms.Android.Binding.BindingContext.MvxAndroidBindingContext(context, layoutInflaterHolder, dataContext);
            Content = _bindingContext.BindingInflate(templateId, parent, false);
        }

        public int TemplateId { get; }

        public View Content { get; set; }

        public object DataContext
        {
            get => _bindingContext.DataContext;
            set => _bindingContext.DataContext = value;
        }

        public IMvxBindingContext BindingContext
        {
            get => _bindingContext;
            set => throw new NotSupportedException("BindingContext is readonly in the list item");
        }
    }

    public interface IMvxAdapter
    {
        IEnumerable ItemsSource { get; set; }

        int ItemTemplateId { get; set; }

        int DropDownItemTemplateId { get; set; }

        int GetPosition(object value);

        object GetRawItem(int position);
    }
}

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public interface IMvxAndroidBindingContext : IMvxBindingContext
    {
        IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

        View BindingInflate(int resourceId, ViewGroup viewGroup);

        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
    }

    /// <summary>
    /// A binding context with the layout inflater to inflate its layouts. While it inflates, it is the
    /// current context (MvxAndroidBindingContextHelpers.Current), so adapters made then find it.
    /// </summary>
    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        /// <summary>
        /// Views already bound, by whichever context inflated them (a view that inflates its own layout
        /// while the outer layout is inflated binds its children first).
        /// </summary>
        private static readonly ConditionalWeakTable<View, object> BoundViews = new ConditionalWeakTable<View, object>();

        public MvxAndroidBindingContext(Context droidContext, IMvxLayoutInflaterHolder layoutInflaterHolder, object source = null)
            : base(source)
        {
            Context = droidContext;
            LayoutInflaterHolder = layoutInflaterHolder;
        }

        protected Context Context { get; }

        public IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

        public View BindingInflate(int resourceId, ViewGroup viewGroup) => BindingInflate(resourceId, viewGroup, viewGroup != null);

        public View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            MvxAndroidBindingContextHelpers.Stack.Push(this);
            try
            {
                var view = LayoutInflaterHolder.LayoutInflater.Inflate(resourceId, viewGroup, attachToRoot);
                if (view != null)
                    BindTree(view, view != viewGroup);
                return view;
            }
            finally
            {
                MvxAndroidBindingContextHelpers.Stack.Pop();
            }
        }

        /// <summary>
        /// Binds each view of the tree not bound yet that carries an MvxBind attribute (any prefix); a root
        /// the layout was attached to was not inflated here, so only its children are.
        /// </summary>
        private void BindTree(View view, bool bindSelf = true)
        {
            if (bindSelf && BoundViews.TryAdd(view, null))
            {
                var text = view.RawAttributes.FirstOrDefault(a => a.Key == "MvxBind" || a.Key.EndsWith(":MvxBind")).Value;
                if (!string.IsNullOrWhiteSpace(text))
                    Bind(view, text);
            }
            if (view is ViewGroup group)
                for (var i = 0; i < group.ChildCount; i++)
                    BindTree(group.GetChildAt(i));
        }
    }

    public static class MvxAndroidBindingContextHelpers
    {
        [ThreadStatic]
        private static Stack<IMvxAndroidBindingContext> _stack;

        internal static Stack<IMvxAndroidBindingContext> Stack => _stack ??= new Stack<IMvxAndroidBindingContext>();

        /// <summary>
        /// The binding context that is inflating now; null when none is.
        /// </summary>
        public static IMvxAndroidBindingContext Current() => Stack.Count == 0 ? null : Stack.Peek();
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
            => ((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup);

        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot)
            => ((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup, attachToRoot);
    }
}
