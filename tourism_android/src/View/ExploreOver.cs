/*
 * Full-screen, frameless dialog that shows the reward information for a finished task. The reward
 * is read from an ExploreInputArguments stored under "model" in the arguments and copied into the
 * view model's Data. The view model's ClickCommand dismisses the dialog, and dismissal uses
 * DismissAllowingStateLoss.
 */
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System.Dynamic;
using Tourism.STD.Models.Phone.SceniceMap;
using tourism_android.Mvvm;
using Di = System.IO;
using static System.ExtSystem;
using static tourism_android.View.Task_dialog;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;


using Android.Graphics;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Newtonsoft.Json;
using MvvmCross.Binding.Attributes;
using static Xamarin.Essentials.Permissions;
using tourism_android.Tool;
using MultiplePlatform.Tool;
using NetStd.Interface.Entity;
using NetCore;
using Tourism.STD.Models;
using AndroidX.RecyclerView.Widget;
using tourism_android.Controls.Zoom;
using Com.Tmall.Ultraviewpager.Transformer;
using Com.Tmall.Ultraviewpager;
using Android.Widget;
using Android.Animation;
using tourism_android.MvxAdapterEx;
using Android.Util;

namespace tourism_android.View
{
    class ExploreOver : DialogFragmentBase<ExploreOver.Model>
    {
        TaskAccomplishInfo inputTipsDetailsModel;

        public override void Free()
        {
            
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The style has to be set in OnCreate, before the dialog is built; StyleNoFrame
            // removes the dialog frame and the full-screen theme sizes it.
            SetStyle(StyleNoFrame, Resource.Style.Dialog_FullScreen);
        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container,
        Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var T = this.BindingInflate(Resource.Layout._002_3_explore_over, null);
            var value = Arguments.GetSerializable("model");
            // With no "model" argument, Data is set to null.
            inputTipsDetailsModel = value.IsNull() ? null : value.As<ExploreInputArguments>().Model;

            // Unlike the comment popup, the view model is not created here; the instance already
            // on ViewModel is filled in.
            ViewModel.ClickCommand = new MvxCommand(Click);
            ViewModel.Data = inputTipsDetailsModel;
            return T;
        }
        #region 组件
        public class Model : MvxViewModel
        {            
            /// <summary>
            /// The backing field is typed ICommand while the property exposes MvxCommand, so the
            /// getter casts it back.
            /// </summary>
            ICommand _eventHandler;
            public MvxCommand ClickCommand
            {
                set => SetProperty(ref _eventHandler, value);
                get => (MvxCommand)_eventHandler;
            }
            TaskAccomplishInfo _Data;
            /// <summary>
            /// 完成任务所得的奖励信息
            /// </summary>
            public TaskAccomplishInfo Data
            {
                set => SetProperty(ref _Data, value);
                get => _Data;
            }
}
        #region 点击
        private void Click()
        {
            // Allowing state loss lets the dialog close even after the host has saved its instance
            // state.
            this.DismissAllowingStateLoss();
        }
        #endregion
        #endregion

        /// <summary>
        /// Only calls the base implementation.
        /// </summary>
        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
        }
    }
}
