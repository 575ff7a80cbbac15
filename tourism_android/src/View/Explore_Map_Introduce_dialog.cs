/*
 * Shows a no-title dialog that introduces a scenic area's game play. The dialog is built from a
 * SceniceForExploreInfo passed in the fragment arguments under this class's simple name.
 * OnCreateView inflates a bound layout and replaces the view model with one whose commands call
 * back into Close and DetailTask, and whose Data and IsTask come from that argument. DetailTask
 * opens Explore_Map_TaskList_Dialog for the area's ScenicId only when IsTask is set; otherwise it
 * shows an error toast.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;

using MultiplePlatform;
using MultiplePlatform.Tool;
using MultiplePlatform.Entity;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;

using Tourism.STD.Models;
using Tourism.STD.Models.Phone;
using Tourism.STD.Models.Phone.SceniceMap;
using NetStd;

using tourism_android.Mvvm;
using tourism_android.Tool;
using NetCore;
using AndroidX.AppCompat.Widget;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Binding.Views;
using AndroidX.Fragment.App;

namespace tourism_android.View
{
    public class Explore_Map_Introduce_dialog : DialogFragmentBase<Explore_Map_Introduce_dialog.Model>
    {
        /// <summary>
        /// Bound state for the dialog layout; the command setters go through SetProperty, so
        /// bindings see the commands assigned in OnCreateView.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _Close;
            private MvxCommand _DetailTask;
            private SceniceForGameDescription _Data;


            public MvxCommand Close
            {
                get { return _Close; }
                set { SetProperty(ref _Close, value); }
            }

            /// <summary>
            /// 查看任务
            /// </summary>
            public MvxCommand DetailTask
            {
                get { return _DetailTask; }
                set { SetProperty(ref _DetailTask, value); }
            }

            public string Title
            {
                get
                {
                    // Fixed heading text with no setter and no change notification.
                    return "发现景区更有趣的玩法";
                }
            }

            public SceniceForGameDescription Data
            {
                get { return _Data; }
                set { SetProperty(ref _Data, value); }
            }

            /// <summary>
            /// Plain auto-property that raises no change notification; it is set once from the
            /// argument's IsExplore and read by DetailTask.
            /// </summary>
            public bool IsTask { get; set; }
        }






        /// <summary>
        /// This dialog keeps no view fields, so there is nothing to release.
        /// </summary>
        public override void Free()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, Resource.Style.NoNavigationDialogTheme);
        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            //此方法在创建fragment的视图时被调用
            //可用make一个自定义布局而不是返回null
            Android.Views.View view = this.BindingInflate(Resource.Layout.item_explore_map_introduce, null);

            #region 获取参数
            // Reads the argument stored under the class's simple name; if it is absent, Data stays
            // null and IsTask stays false.
            var temp_serializable = Arguments.GetSerializable(Class.SimpleName);
            // The view model is created after inflation so that its commands can point at this
            // instance's private methods.
            ViewModel = new Model
            {
                Close = new MvxCommand(Close),
                DetailTask = new MvxCommand(DetailTask),
                Data = temp_serializable.IsNull() ? null : ((SerializableModel<SceniceForExploreInfo>)temp_serializable).Model.SceniceForGameDescriptionInfo,
                IsTask = temp_serializable.IsNull() ? false : ((SerializableModel<SceniceForExploreInfo>)temp_serializable).Model.IsExplore,
            };
            #endregion

            return view;
        }

        private void DetailTask()
        {
            // Without the task flag, the user gets a toast instead of the task list.
            if (!ViewModel.IsTask)
            {
                ShowErrToast("当前景区没有任务！");
                return;
            }
            Explore_Map_TaskList_Dialog dialog = new Explore_Map_TaskList_Dialog
            {
                Arguments = new Bundle(),
            };
            // The list dialog receives only the scenic id, wrapped in a SerializableModel under
            // its own class simple name, the same argument-key convention this dialog uses.
            dialog.Arguments.PutSerializable(dialog.Class.SimpleName, new SerializableModel<string>(ViewModel.Data.ScenicId));
            Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
            // Shown on the activity's fragment manager with its class simple name as tag, while
            // this introduction dialog stays open.
            dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
        }

        private void Close()
        {
            this.Dismiss();
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }
    }
}
