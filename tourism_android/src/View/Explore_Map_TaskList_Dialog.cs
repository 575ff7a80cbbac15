/*
 * Shows a dialog listing the explore tasks of one scenic area, whose id arrives as a serializable
 * argument keyed by the class's simple name. OnCreateView builds a vertical RecyclerView around an
 * empty bound adapter, and OnStart then fetches the list with a token-authorised client and fills
 * the adapter on the UI thread. Each bound row stores its item as a view tag so that its click
 * handlers can read it back. Tapping the details area opens Explore_Map_TaskList_item_Details for
 * that explore id. Tapping an unstarted task's button starts the task on the server, locks the
 * button and raises ExploreBegin with the id.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using NetStd.Interface.Entity;
using System;
using System.Collections.Generic;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    public class Explore_Map_TaskList_Dialog : DialogFragmentBase<Explore_Map_TaskList_Dialog.Model>
    {
        public class Model : MvxViewModel
        {
            MvxCommand _Close;
            public MvxCommand Close
            {
                get => _Close;
                set => SetProperty(ref _Close, value);
            }
        }

        /// <summary>
        /// Scenic area id taken from the arguments in OnCreateView; it becomes null when no
        /// argument entry exists, and PullData sends it to the server as it is.
        /// </summary>
        string ScenicId = "";

        RecyclerView ListView;

        /// <summary>
        /// Releases the list view and clears the field, so later callbacks that use ListView?. do
        /// nothing instead of touching a disposed view.
        /// </summary>
        public override void Free()
        {
            ExtSystem.DisposeEx(ListView);
            ListView = null;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetStyle(StyleNormal, Resource.Style.dialog4);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.dialog_exploremap_tasklist, null);

            // The key is the runtime simple class name, the same key
            // Welletec_explore_details_view_Click uses when it builds the details dialog's
            // arguments; a missing entry gives null.
            var bundle = (PublicFragmentSerializableMode.SerializableModel<string>)Arguments.GetSerializable(Class.SimpleName);

            ScenicId = bundle is null ? default : bundle.Model;

            ListView = view.FindViewById<RecyclerView>(Resource.Id.list_recyclerview);
            ListView.SetItemAnimator(new DefaultItemAnimator());
            ListView.HasFixedSize = true;
            ListView.NestedScrollingEnabled = true;

            ListView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = true,
            });
            // The adapter starts with an empty list so the view can lay out before any data
            // arrives; PullData later replaces ItemsSource.
            ListView.SetAdapter(new MvxRecyclerAdapter<SceniceForExploreItem>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.adapter_dialog_exploremap_tasklist,
                ItemsSource = new List<SceniceForExploreItem>(),
            });

            // Every holder bind goes through this handler, which attaches the per-row tags and
            // click handlers.
            ListView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SceniceForExploreItem>>().MvxViewHolderBound += Explore_Map_TaskList_Dialog_MvxViewHolderBound;

            // The view model is created after inflation, and its Close command dismisses the
            // dialog through Close.
            ViewModel = new Model
            {
                Close = new MvxCommand(Close),
            };

            return view;
        }

        public override void OnStart()
        {
            // OnStart runs every time the dialog becomes visible, so the list is fetched again
            // each time; the fetch replaces ItemsSource rather than appending to it.
            PullData();
            base.OnStart();
        }
        void PullData()
        {
            this.CallTokenServiceForFunction(async token =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                var result = await client.GetExploreListAsync(ScenicId);

                // The request completes off the UI thread, so adapter updates are posted to the
                // view; if the view is gone by then, nothing runs.
                View?.Post(() =>
                {
                    ListView?.GetAdapter<MvxRecyclerAdapter<SceniceForExploreItem>>(adapter =>
                    {
                        adapter.ItemsSource = result.ListData;
                        // Announces the whole new list as inserted from position 0; for example, 5
                        // items are reported at positions 0 to 4.
                        adapter.NotifyItemRangeInserted(0, result.ListData.Count);

                    });
                });
            }, (error) =>
            {
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }


        void Close()
        {
            this.DismissAllowingStateLoss();
        }

        /// <summary>
        /// The state-loss variant lets dismissal go ahead even after the activity has saved its
        /// state; the dialog window is then hidden if it still exists.
        /// </summary>
        public override void Dismiss()
        {
            DismissAllowingStateLoss();

            if (Dialog != null)
            {
                Dialog.Hide();
            }
        }

        /// <summary>
        /// Runs on each bind, including binds of recycled holders, so the tag, the handlers and the
        /// button state are all reset from the current item.
        /// </summary>
        void Explore_Map_TaskList_Dialog_MvxViewHolderBound(MvxViewHolderBoundEventArgs<SceniceForExploreItem> obj)
        {
            var welletec_explore_details_view = obj.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.welletec_explore_details_view);
            welletec_explore_details_view.CreateViewTag(obj.DataContext);

            // Removing before adding keeps exactly one subscription on a recycled row, so a single
            // tap fires the handler once rather than once per past bind.
            welletec_explore_details_view.Click -= Welletec_explore_details_view_Click;
            welletec_explore_details_view.Click += Welletec_explore_details_view_Click;


            var welletec_explore_list_begin_btn = obj.Holder.ItemView.FindViewById<QMUIRoundButton>(Resource.Id.welletec_explore_list_begin_btn);
            welletec_explore_list_begin_btn.CreateViewTag(obj.DataContext);

            welletec_explore_list_begin_btn.Click -= Button_Click;
            welletec_explore_list_begin_btn.Click += Button_Click;
            // Status 0 gets the start label and 1 gets the in-progress label; any other value,
            // such as 2, gets the completed label.
            switch (obj.DataContext.ExploreStatus)
            {
                case 0:
                    welletec_explore_list_begin_btn.Text = "开始";
                    break;
                case 1:
                    welletec_explore_list_begin_btn.Text = "任务中";
                    break;
                default:
                    welletec_explore_list_begin_btn.Text = "已完成";
                    break;
            }

            // Only unstarted tasks keep a working start button. A recycled holder that was
            // disabled earlier is made clickable again here.
            welletec_explore_list_begin_btn.Clickable = true;
            if (obj.DataContext.ExploreStatus != 0)
            {
                welletec_explore_list_begin_btn.Click -= Button_Click;
                welletec_explore_list_begin_btn.Clickable = false;
            }
        }

        /// <summary>
        /// Opens the details dialog for the tapped row, passing its ExploreId under the details
        /// dialog's simple class name, which is the key that dialog reads.
        /// </summary>
        void Welletec_explore_details_view_Click(object sender, EventArgs e)
        {
            var bundle = sender.GetViewTag<SceniceForExploreItem>();

            var dialog = new Explore_Map_TaskList_item_Details
            {
                Arguments = new Bundle(),
            };
            dialog
                 .Arguments
                 .PutSerializable(dialog.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<string>(bundle.Item.ExploreId));

            Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
            dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
        }

        /// <summary>
        /// Starts the tapped task on the server; on success, the button's label, handler and
        /// clickability are changed on the UI thread to match the in-progress state that a later
        /// bind would give it.
        /// </summary>
        void Button_Click(object sender, EventArgs e)
        {
            var T = sender.GetViewTag<SceniceForExploreItem>();

            this.CallTokenServiceForFunction
                (async token =>
                {
                    var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                    var result = await client.StateExplorationAsync(T.Item.ExploreId);

                    this.View?.Post(() =>
                    {
                        // The sender is the button the handler was attached to in the bind
                        // handler.
                        var button = (QMUIRoundButton)sender;
                        button.Text = "任务中";
                        button.Click -= Button_Click;
                        button.Clickable = false;

                        // Subscribers receive an empty string as sender and the started explore id
                        // as the argument.
                        ExploreBegin?.Invoke("", T.Item.ExploreId);
                    });

                }, error =>
                {
                    ShowMsgEx.ShowMsgForException(error, this, true);
                });

        }

        public EventHandler<string> ExploreBegin;
        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }
    }
}
