/*
 * A confirm/cancel prompt dialog. The constructor stores the message text, and OnCreateView
 * inflates the layout, copies that text into the font-fitting text view and binds two commands.
 * The confirm command raises Clicksure with true and then dismisses. The cancel command only
 * dismisses and raises nothing, so callers must subscribe to Clicksure before the dialog is shown.
 * Free releases the view model and the text view found during view creation.
 */
using Android.OS;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using tourism_android.Tool;
using System;
using tourism_android.Mvvm;
using MvvmCross.ViewModels;
using Com.Qmuiteam.Qmui.Widget;

namespace tourism_android.View
{
    using Android.Views;

    /// <summary>
    /// 提示页面
    /// </summary>
    internal class Prompt_Common_Dialog : DialogFragmentBase<Prompt_Common_Dialog.Model>
    {
        /// <summary>
        /// 提示信息
        /// </summary>
        QMUIFontFitTextView text;
        /// <summary>
        /// Holds the message from construction until OnCreateView writes it into the text view.
        /// </summary>
        String Prompt_Text;
        public Prompt_Common_Dialog(String v)
        {
            Prompt_Text = v;
        }
        public override void Free()
        {
            this.ViewModel = null;
            // The text view is found only in OnCreateView, so Free expects to run after the view
            // was created.
            this.text.DisposeEx();
            this.text = null;
        }
        /// <summary>
        /// 页面创建
        /// </summary>
        /// <param name="savedInstanceState">包</param>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle((int)Android.App.DialogFragmentStyle.Normal, Resource.Style.Theme_AppCompat_Dialog_Brand);
        }
        /// <summary>
        /// 初始化方式
        /// </summary>
        /// <param name="inflater">填充布局</param>
        /// <param name="container">父View</param>
        /// <param name="savedInstanceState">包</param>
        /// <returns>绘制的View</returns>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View view = this.BindingInflate(Resource.Layout.prompt_common_dialog, null);
            text = view.FindViewById<QMUIFontFitTextView>(Resource.Id.text);
            text.Text = Prompt_Text;
            this.ViewModel = new Model
            {
                ClickCommand = new MvxCommand(Click),
                ClickSure = new MvxCommand(ClickSure),
            };
            return view;
        }
        private void ClickSure()
        {
            // The event carries an empty string as sender and true as its argument. With no
            // subscribers, the null-conditional call does nothing and the dialog still closes.
            Clicksure?.Invoke("", true);
            this.Dismiss();
        }
        /// <summary>
        /// Only ever raised with true. A cancel is visible to subscribers only as the absence of
        /// this event.
        /// </summary>
        public event EventHandler<Boolean> Clicksure;
        /// <summary>
        /// 取消
        /// </summary>
        private void Click()
        {
            // Cancel closes the dialog without notifying any listener.
            this.Dismiss();
        }
        public class Model : MvxViewModel
        {
            private System.Windows.Input.ICommand _eventHandler;
            private System.Windows.Input.ICommand _ClickSure;
            public MvxCommand ClickCommand
            {
                // Same ICommand-to-MvxCommand cast pattern as ClickSure below. SetProperty
                // notifies bindings only on a changed value.
                get { return (MvxCommand)_eventHandler; }
                set
                {
                    SetProperty(ref _eventHandler, value);
                }
            }
            public MvxCommand ClickSure
            {
                get { return (MvxCommand)_ClickSure; }
                set
                {
                    SetProperty(ref _ClickSure, value);
                }
            }
        }
    }
}
