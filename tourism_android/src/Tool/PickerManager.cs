/*
 * Wraps an option picker for a fragment and follows the fragment's lifecycle through its MvvmCross
 * event source. Attach supplies the context. Builder then creates the picker once, with this
 * object as the select listener. The SetPicker overloads load one, two or three levels of options
 * and preselect the last chosen indices. A selection updates Index, Index1 and Index2 and raises
 * Selected. Fragment destroy or dispose runs Clear, which unhooks the destroy, create-view and
 * attach handlers and drops the picker and the Selected subscribers.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Com.Bigkoo.Pickerview.Builder;
using Com.Bigkoo.Pickerview.Listener;
using Com.Bigkoo.Pickerview.View;
using Com.Contrarywind.Interfaces;
using MvvmCross.Base;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Views;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace tourism_android.Tool
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    /// <summary>
    /// Carries the selected index for each of up to three picker columns and the view passed to
    /// OnOptionsSelect.
    /// </summary>
    public class PickerManagerEventArgs : EventArgs
    {
        public PickerManagerEventArgs(int p0, int p1, int p2, View p3)
        {
            P0 = p0;
            P1 = p1;
            P2 = p2;
            View = p3;
        }

        public int P0 { get; }

        public int P1 { get; }

        public int P2 { get; }

        public View View { get; }
    }
    public class PickerManager : Java.Lang.Object, IOnOptionsSelectListener
    {
        private readonly IMvxEventSourceFragment mvxEventSourceFragment;
        public PickerManager(IMvxEventSourceFragment mvxEventSourceFragment)
        {
            this.mvxEventSourceFragment = mvxEventSourceFragment;
            // Subscribing here means the manager must exist before the fragment attaches;
            // otherwise the context is never set and Builder returns null.
            this.mvxEventSourceFragment.DestroyCalled += MvxEventSourceFragment_DestroyCalled;
            this.mvxEventSourceFragment.CreateViewCalled += MvxEventSourceFragment_CreateViewCalled;
            this.mvxEventSourceFragment.AttachCalled += MvxEventSourceFragment_AttachCalled;
            this.mvxEventSourceFragment.DisposeCalled += MvxEventSourceFragment_DisposeCalled;
        }
        private void MvxEventSourceFragment_DisposeCalled(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// 当Fragment销毁时
        /// </summary>
        private void MvxEventSourceFragment_DestroyCalled(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// 当Fragment创建时
        /// </summary>
        private void MvxEventSourceFragment_AttachCalled(object sender, MvxValueEventArgs<Context> e)
        {
            context = e.Value;
        }
        /// <summary>
        /// 当碎片视图时
        /// </summary>
        private void MvxEventSourceFragment_CreateViewCalled(object sender, MvxValueEventArgs<MvxCreateViewParameters> e)
        {
            viewGroup = e.Value.Container;
        }
        private Android.Content.Context context;
        private Android.Views.ViewGroup viewGroup;
        /// <summary>
        /// 已选择的字段
        /// </summary>
        public int Index { get; set; } = -1;
        /// <summary>
        /// 已选择的字段
        /// </summary>
        public int Index1 { get; set; } = -1;
        /// <summary>
        /// 已选择的字段
        /// </summary>
        public int Index2 { get; set; } = -1;
        private OptionsPickerView optionsPickerView;
        private void Clear()
        {
            mvxEventSourceFragment.DestroyCalled -= MvxEventSourceFragment_DestroyCalled;
            mvxEventSourceFragment.CreateViewCalled -= MvxEventSourceFragment_CreateViewCalled;
            mvxEventSourceFragment.AttachCalled -= MvxEventSourceFragment_AttachCalled;
            // Nulling the picker lets a later Builder create a new one; the Selected subscribers
            // are dropped as well.
            optionsPickerView.DisposeEx();
            optionsPickerView = null;
            Selected = null;
        }
        public OptionsPickerView Builder(string title)
        {
            // Returns null until the fragment has attached and supplied its context.
            if (context.IsNull())
            {
                return null;
            }
            // The picker is built only once, so a title passed on a later call is not applied.
            if (optionsPickerView.IsNull())
            {
                optionsPickerView = new OptionsPickerBuilder(context, this)
                    .SetTitleText(title)
                    .SetTextColorCenter(Color.Black.ToArgb())
                    .SetSubmitText("确定")
                    .SetCancelText("取消")
                    .SetContentTextSize(20)
                    .Build();
            }
            return optionsPickerView;
        }
        /// <summary>
        /// 添加数组
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public OptionsPickerView SetPicker<T>(global::Android.Runtime.JavaList<T> list) where T : IPickerViewData
        {

            // With no picker built yet, these calls do nothing and return null, so Builder must
            // come first.
            optionsPickerView?.SetPicker(list);
            // A stored index of -1 or less, as before any selection, preselects position 0; after
            // a selection, the previous index is shown again.
            optionsPickerView?.SetSelectOptions(Index <= -1 ? 0 : Index);
            return optionsPickerView;
        }
        /// <summary>
        /// 添加数组
        /// </summary>
        /// <param name="list"></param>
        /// <param name="list1"></param>
        /// <returns></returns>
        public OptionsPickerView SetPicker<T>(global::Android.Runtime.JavaList<T> list, global::Android.Runtime.JavaList<IList> list1) where T : IPickerViewData
        {
            optionsPickerView?.SetPicker(list, list1);
            // Both columns are preselected from Index and Index1 by the same -1 rule.
            optionsPickerView?.SetSelectOptions(Index <= -1 ? 0 : Index, Index1 <= -1 ? 0 : Index1);
            return optionsPickerView;
        }
        /// <summary>
        /// 添加数组
        /// </summary>
        /// <param name="list"></param>
        /// <param name="list1"></param>
        /// <param name="list2"></param>
        /// <returns></returns>
        public OptionsPickerView SetPicker<T>(global::Android.Runtime.JavaList<T> list, global::Android.Runtime.JavaList<IList> list1, global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<IList>> list2) where T : IPickerViewData
        {
            optionsPickerView?.SetPicker(list, list1, list2);
            // All three columns are preselected from Index, Index1 and Index2 the same way.
            optionsPickerView?.SetSelectOptions(Index <= -1 ? 0 : Index, Index1 <= -1 ? 0 : Index1, Index2 <= -1 ? 0 : Index2);
            return optionsPickerView;
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // Managed disposal also runs Clear, so the fragment handlers are released even
                // without a destroy event.
                Clear();
            }
        }
        /// <summary>
        /// 数据更改
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="p3"></param>
        public void OnOptionsSelect(int p0, int p1, int p2, View p3)
        {
            // Indices are stored before Selected fires, so handlers and the next SetPicker call
            // see the new selection.
            Index = p0;
            Index1 = p1;
            Index2 = p2;
            Selected?.Invoke(this, new PickerManagerEventArgs(p0, p1, p2, p3));
        }
        /// <summary>
        /// 选择事件执行
        /// </summary>
        public event EventHandler<PickerManagerEventArgs> Selected;
    }
}
