/*
 * Shows a page with a back button and a settings command; the command opens
 * System_Information_View_Setting and the back button pops this fragment off the stack.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    using View = Android.Views.View;

    public class System_Information_Home:FragmentBase<System_Information_Home.Model>
    {
        /// <summary>
        /// 视图模型
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _PersonalClick;
            /// <summary>
            /// Exposed as SettClick but stored in the _PersonalClick field.
            /// </summary>
            public MvxCommand SettClick
            {
                get => _PersonalClick;
                set => SetProperty(ref _PersonalClick, value);
            }
        }
        /// <summary>
        /// 释放
        /// </summary>
        public override void Free()
        {
            // Detaches the click handler before releasing the back button.
            back.DisposeEx(T =>
            {
                T.Click -= Back_Click;
            });
            back = null;//返回
        }
        private ImageView back;//返回
        /// <summary>
        /// 创建视图
        /// </summary>
        protected override View OnCreateView(Android.Views.ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.System_Information_Home, null);
            back = view.FindViewById<ImageView>(Resource.Id.back);
            back.Click += Back_Click;
            // Replaces the view model with a fresh Model whose SettClick runs the private
            // SettClick method.
            ViewModel = new Model
            {
                SettClick=new MvxCommand(SettClick)
            };
            return view;
        }

        private void SettClick()
        {
            // Pushes the settings page as a new fragment, so its back button returns here.
            StartFragment(new System_Information_View_Setting());
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        /// <summary>
        /// 点击返回
        /// </summary>
        private void Back_Click(object sender, EventArgs e)
        {
            this.PopBackStack();
        }
    }
}
