/*
 * Provides an abstract LinearLayout that, when built from a Context, creates its own MvvmCross
 * Android binding context, binding-inflates the layout given by ViewId into itself and then calls
 * OnCreateView. The view model is stored as that binding context's DataContext, and the generic
 * subclass exposes it as TViewModel. CreateViewGroup does this work from each Context constructor,
 * and it needs the Context to act as a layout inflater holder. Free is the cleanup hook, called on
 * detach from the window and on managed dispose.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;
using MvvmCross.Exceptions;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Base;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace tourism_android.Mvvm
{
    /// <summary>
    /// Narrows the untyped view model to TViewModel; every constructor forwards unchanged, so the
    /// Context ones inflate exactly as the base does.
    /// </summary>
    public abstract class LinearLayoutBase<TViewModel> : LinearLayoutBase, IMvxAndroidView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        /// <summary>
        /// Used when the runtime wraps an existing Java object; it skips CreateViewGroup, so no
        /// binding context is created and nothing is inflated.
        /// </summary>
        protected LinearLayoutBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public LinearLayoutBase(Context context) : base(context)
        {
        }

        public LinearLayoutBase(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public LinearLayoutBase(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public LinearLayoutBase(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        #region 属性

        public new TViewModel ViewModel
        {
            // Yields null when no view model is set or the bound one is not a TViewModel.
            get => base.ViewModel as TViewModel;
            set => base.ViewModel = value;
        }

        #endregion 属性
    }

    public abstract class LinearLayoutBase : LinearLayout, IMemoryDispose, IMvxBindingContextOwner, IMvxAndroidView, IMvxLayoutInflaterHolder, IMvxStartActivityForResult
    {
        #region 字段

        /// <summary>
        /// Assigned only in CreateViewGroup, so it stays null for instances made by the JNI handle
        /// constructor.
        /// </summary>
        private IMvxAndroidBindingContext _BindingContext;

        #endregion 字段

        #region 属性

        /// <summary>
        /// Layout resource inflated into this view. It is read during base construction, before a
        /// derived constructor body runs, so it must not depend on anything that body sets.
        /// </summary>
        protected abstract int ViewId { get; }

        protected IAttributeSet AttributeSet { get; }

        public IMvxBindingContext BindingContext
        {
            get => _BindingContext;
            // Assignments are discarded; the context built in CreateViewGroup stays in use.
            set { }
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => DataContext = value;
        }

        public object DataContext
        {
            // Reads without a null check, so CreateViewGroup must have run.
            get => _BindingContext.DataContext;
            set
            {
                // Without a binding context, as after the JNI handle constructor, the value is
                // dropped.
                if (_BindingContext == null) return;
                _BindingContext.DataContext = value;
            }
        }

        public LayoutInflater LayoutInflater => _BindingContext.LayoutInflaterHolder.LayoutInflater;

        #endregion 属性

        #region 构造

        public LinearLayoutBase(Context context) : base(context)
        {
            AttributeSet = null;
            CreateViewGroup();
        }

        public LinearLayoutBase(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            AttributeSet = attrs;
            CreateViewGroup();
        }

        public LinearLayoutBase(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            AttributeSet = attrs;
            CreateViewGroup();
        }

        public LinearLayoutBase(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            AttributeSet = attrs;
            CreateViewGroup();
        }

        protected LinearLayoutBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private void CreateViewGroup()
        {
            // The binding context takes its inflater from the Context, so this view must be
            // created with a Context that implements IMvxLayoutInflaterHolder.
            if (!(this.Context is IMvxLayoutInflaterHolder))
                throw new MvxException("无法构建绑定");
            _BindingContext = new MvxAndroidBindingContext(this.Context, this.Context as IMvxLayoutInflaterHolder);
            // Must come after _BindingContext is assigned, because binding inflation goes through
            // this owner's binding context. Passing true attaches the inflated views as children
            // of this layout, so they exist by the time OnCreateView runs.
            this.BindingInflate(ViewId, this, true);
            OnCreateView();
        }

        #endregion 构造

        #region 重写父类方法

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            // Free runs on every detach and again on managed dispose, so implementations have to
            // cope with repeated calls and with a later reattach.
            Free();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
                this.Free();
        }

        #endregion 重写父类方法

        #region 公共方法

        public abstract void OnCreateView();

        public abstract void Free();

        #endregion 公共方法

        #region MVVMCross 内部方法

        public virtual void MvxInternalStartActivityForResult(Intent intent, int requestCode) { }

        #endregion MVVMCross 内部方法
    }
}
