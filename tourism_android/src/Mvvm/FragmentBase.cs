/*
 * Base for the app's MvvmCross-bound QMUI fragments. Each instance creates an AMapManager and a
 * PickerManager wired to its own lifecycle events. It offers child-fragment navigation with slide
 * animations, shows one QMUI tip dialog at a time and sets the status-bar mode. OnDestroy and
 * Dispose(true) both run FreeAll, which hides the dialog and then calls the subclass's Free, so
 * Free may run twice. SaveViewStateForRefresh runs its action at most once per instance.
 */
using System;
using Android.OS;
using Android.Widget;
using MultiplePlatform;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using tourism_android.Tool;
using AndroidX.Fragment.App;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Dialog;

namespace tourism_android.Mvvm
{
    public abstract class FragmentBase<TViewModel> : MvxQMUIFragment<TViewModel>, IMemoryDispose, IQMUIFragment, IQMUIDialog where TViewModel : class, IMvxViewModel
    {
        private QMUITipDialog tipDialog;

        /// <summary>
        /// 避免经常刷新首页子界面
        /// </summary>
        private bool IsSaveState = false;
        #region 高德地图
        protected AMapManager AMapManager { get; }
        #endregion

        #region picker
        protected PickerManager PickerManager { get; }

        #endregion
        public FragmentBase() : base()
        {
            // Passing this subscribes the manager to this fragment's lifecycle events. A subclass
            // only has to call AMapManager.SetCreateInstance with its layout; the map then follows
            // the fragment.
            AMapManager = new AMapManager(this);
            PickerManager = new PickerManager(this);
        }

        #region ChildFragment 

        public void StartFragmentForChild(int containerViewId, AndroidX.Fragment.App.Fragment fragment)
        {
            // Nothing is started for a null fragment, when this fragment has no view yet, or while
            // it is being removed.
            if (fragment == null)
                return;
            if (View == null)
                return;
            if (IsRemoving)
                return;
            // The enter, exit, pop-enter and pop-exit animations come from the
            // TransitionConfigManager service.
            var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;

            var transaction = ChildFragmentManager.BeginTransaction();
            // Replace swaps out the container's content, and the back-stack entry, named after the
            // fragment's Java class, lets PopBackStackForChild undo it.
            transaction.SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout).Replace(containerViewId, fragment)
                .AddToBackStack(fragment.Class.SimpleName).Commit();
        }


        /// <summary>
        ///  从底部滑出
        /// </summary>
        public void StartFragmentForChilDown(int containerViewId, AndroidX.Fragment.App.Fragment fragment)
        {
            if (fragment == null)
                return;
            if (View == null)
                return;
            if (IsRemoving)
                return;
            // This differs from StartFragmentForChild only in using the downward transition
            // config.
            var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_DOWN;

            var transaction = ChildFragmentManager.BeginTransaction();
            transaction.SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout).Replace(containerViewId, fragment)
                .AddToBackStack(fragment.Class.SimpleName).Commit();
        }

        public bool PopBackStackForChild()
        {
            //防止root 空白
            if (ChildFragmentManager.BackStackEntryCount > 0)
            {
                // Returns true when a child entry was popped. False tells the caller nothing was
                // consumed, so it can handle back itself.
                ChildFragmentManager.PopBackStack();
                return true;
            }

            return false;
        }
        #endregion

        #region Style
        /// <summary>
        /// False selects QMUI's light status-bar mode and true its dark mode, both applied to the
        /// host Activity.
        /// </summary>
        public void SetStatusBarMode(bool isDark)
        {
            if (!isDark)
            {
                QMUIStatusBarHelper.SetStatusBarLightMode(Activity);
            }
            else
            {
                QMUIStatusBarHelper.SetStatusBarDarkMode(Activity);
            }
        }
        #endregion

        #region Disponse
        public override void OnDestroy()
        {
            base.OnDestroy();
            FreeAll();
        }


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                FreeAll();
            }
        }

        #endregion

        /// <summary>
        /// Gives the fragment its view model request (ToolEx.CreateRequestParam) and returns it.
        /// </summary>
        public T CreateRequestParam<T>(T fragment, MvxViewModelRequest request) where T : IMvxFragmentView =>
            MultiplePlatform.Tool.ToolEx.CreateRequestParam(fragment, request);

        #region QMUITipDialog

        public void ShowDialog(string msg, int icontype = 1)
        {
            HideDialog();
            // HideDialog has already run, so an older dialog is dismissed even when no view exists
            // and no new one is shown.
            if (View.IsNull())
                return;
            tipDialog = new QMUITipDialog.Builder(Context)
                .SetIconType(icontype)
                .SetTipWord(msg)
                .Create();
            tipDialog.Show();
        }

        public void ShowErrToast(string msg)
        {
            if (Context.IsNull())
                return;
            Toast.MakeText(Context, msg, ToastLength.Short)?.Show();
        }

        public void HideDialog()
        {
            // The field is cleared after dismissal, so a later HideDialog finds nothing left to
            // dismiss.
            tipDialog.DisposeEx(T =>
            {
                T.Dismiss();
            });
            tipDialog = null;
        }
        #endregion

        #region Private
        private void FreeAll()
        {
            HideDialog();
            Free();
        }

        #endregion

        public abstract void Free();
        /// <summary>
        /// 避免经常刷新首页子界面
        /// </summary>
        public void SaveViewStateForRefresh(Action action)
        {
            // The flag is only ever set, never cleared, so later calls on the same instance are
            // ignored even if the first action was null.
            if (IsSaveState)
                return;
            action?.Invoke();
            IsSaveState = true;
        }

        #region IQMUIFragment

        public void StartFragmentAndDestroyCurrent(IQMUIFragment fragment)
        {
            // Throws InvalidCastException if the argument is not a QMUIFragment.
            base.StartFragmentAndDestroyCurrent((QMUIFragment)fragment);
        }
        #endregion 

        /// <summary>
        /// Wraps a managed model so it can go where a Java ISerializable is required; one type
        /// with Tool.PublicFragmentSerializableMode's, which readers cast to.
        /// </summary>
        public class SerializableModel<T> : PublicFragmentSerializableMode.SerializableModel<T>
        {
            public SerializableModel(T model) : base(model)
            {
            }
        }
    }
}
