/*
 * Provides an abstract RelativeLayout that, when built from a Context, creates an MvvmCross
 * Android binding context, binding-inflates the ViewId layout into itself and then calls
 * OnCreateView. The view model lives as the DataContext of that binding context. On detach from
 * the window and on managed dispose it calls Free. CreateViewGroup does the setup and requires the
 * Context to implement IMvxLayoutInflaterHolder.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Exceptions;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace tourism_android.Mvvm
{
    /// <summary>
    /// Declares only the JNI handle constructor, so a class derived from it can chain only to that
    /// constructor, which neither inflates nor creates a binding context.
    /// </summary>
    public abstract class RelativeLayoutBase<TViewModel> : RelativeLayoutBase, IMvxAndroidView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        protected RelativeLayoutBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #region 属性

        public new TViewModel ViewModel
        {
            // Null when nothing is bound or the bound view model is not a TViewModel.
            get => base.ViewModel as TViewModel;
            set => base.ViewModel = value;
        }

        #endregion 属性
    }

    public abstract class RelativeLayoutBase : RelativeLayout, IMemoryDispose, IMvxBindingContextOwner, IMvxAndroidView, IMvxLayoutInflaterHolder, IMvxStartActivityForResult
    {
        #region 字段

        /// <summary>
        /// Set only by CreateViewGroup; null after the JNI handle constructor.
        /// </summary>
        private IMvxAndroidBindingContext _BindingContext;

        #endregion 字段

        #region 属性

        /// <summary>
        /// Read from inside the base constructor, before any derived constructor body has run.
        /// </summary>
        protected abstract int ViewId { get; }

        protected IAttributeSet AttributeSet { get; }

        public IMvxBindingContext BindingContext
        {
            get => _BindingContext;
            // Writes are ignored; the binding context is fixed at construction.
            set { }
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => DataContext = value;
        }

        public object DataContext
        {
            get => _BindingContext.DataContext;
            // Both accessors dereference _BindingContext directly, so they need CreateViewGroup to
            // have run.
            set => _BindingContext.DataContext = value;
        }

        public LayoutInflater LayoutInflater => _BindingContext.LayoutInflaterHolder.LayoutInflater;

        #endregion 属性

        #region 构造

        public RelativeLayoutBase(Context context) : base(context)
        {
            AttributeSet = null;
            CreateViewGroup();
        }

        public RelativeLayoutBase(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            AttributeSet = attrs;
            CreateViewGroup();
        }

        public RelativeLayoutBase(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            AttributeSet = attrs;
            CreateViewGroup();
        }

        public RelativeLayoutBase(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            AttributeSet = attrs;
            CreateViewGroup();
        }

        protected RelativeLayoutBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private void CreateViewGroup()
        {
            if (!(this.Context is IMvxLayoutInflaterHolder))
                throw new MvxException("无法构建绑定!");
            _BindingContext = new MvxAndroidBindingContext(this.Context, this.Context as IMvxLayoutInflaterHolder);
            // Requires _BindingContext to exist first, since binding inflation uses this owner's
            // context. Passing true adds the inflated views as children of this layout before
            // OnCreateView runs.
            this.BindingInflate(ViewId, this, true);
            OnCreateView();
        }

        #endregion 构造

        #region 重写父类方法

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            // Runs on each detach and again on managed dispose, so Free must tolerate repeated
            // calls.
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
