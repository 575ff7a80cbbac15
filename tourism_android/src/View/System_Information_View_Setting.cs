/*
 * Shows the system settings page with a title and a vertical RecyclerView of UserVermicelli rows
 * bound through an MvxRecyclerAdapter. OnCreateView sets up the list and adapter, and OnStart
 * calls GetListData, which replaces the adapter's items. Free detaches the back button and
 * releases the list.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using System;
using System.Collections.Generic;
using Tourism.STD.Models.Phone.User;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;

namespace tourism_android.View
{
    using View = Android.Views.View;

    public class System_Information_View_Setting:FragmentBase<System_Information_View_Setting.Model>
    {
        /// <summary>
        /// 视图模型
        /// </summary>
        public class Model : MvxViewModel
        {
            private string _NavTitle;
            public string NavTitle
            {
                get => _NavTitle;
                set => SetProperty(ref _NavTitle, value);
            }
        }
        /// <summary>
        /// 释放
        /// </summary>
        public override void Free()
        {
            // Unhooks the back handler before the button and list are released.
            back.DisposeEx(T =>
            {
                T.Click -= Back_Click;
            });
            back = null;//返回
            ViewList.DisposeEx();
            ViewList = null;
        }

        public void GetListData()
        {
            // Runs on the view's queue and does nothing once the view is gone; GetListData
            // therefore needs OnCreateView to have set the adapter first.
            View?.Post(() =>
            {
                // Each start replaces the items with two default-constructed UserVermicelli
                // entries and then redraws the list.
                ViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserVermicelli>>().ItemsSource = new System.Collections.Generic.List<UserVermicelli>
                {
                   new UserVermicelli{ },
                   new UserVermicelli{ },
                };
                ViewList.GetAdapter().NotifyDataSetChanged();
            });
        }

        private ImageView back;//返回
        private RecyclerView ViewList;//视图列表
        /// <summary>
        /// 创建视图
        /// </summary>
        protected override View OnCreateView(Android.Views.ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.System_Information_View_Setting, null);
            back = view.FindViewById<ImageView>(Resource.Id.back);
            back.Click += Back_Click;
            // A fresh Model replaces any supplied view model, with the title fixed to "系统".
            ViewModel = new Model();
            ViewModel.NavTitle = "系统";
            ViewList = view.FindViewById<RecyclerView>(Resource.Id.rec_list);
            // The list's own size is treated as independent of its items, and nested scrolling is
            // off so it does not scroll separately from its parent.
            ViewList.HasFixedSize = true;
            ViewList.NestedScrollingEnabled = false;
            ViewList.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false,
            });
            // Rows are inflated from the item layout and bound through this fragment's binding
            // context.
            ViewList.SetAdapter(new MvxRecyclerAdapter<UserVermicelli>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.System_Information_View_Setting_Item
            });
            // The bound-row handler is subscribed but leaves each row unchanged.
            ViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<UserVermicelli>>().MvxViewHolderBound += User_Vermicelli_MvxViewHolderBound;
            return view;
        }

        public override void OnStart()
        {
            base.OnStart();
            GetListData();
        }
        private void User_Vermicelli_MvxViewHolderBound(MvxViewHolderBoundEventArgs<UserVermicelli> obj)
        {
         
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
