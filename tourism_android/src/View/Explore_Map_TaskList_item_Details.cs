/*
 * Shows the details of one explore: its title, its header image and a four-column grid of its
 * tasks, loaded from the explore id passed as an argument. OnCreateView builds the grid and a view
 * model holding that id, and OnStart fetches the exploration info and writes it into Model.Data
 * and Title, the image view and the adapter. Tapping a task icon copies that task's synopsis into
 * Data.ExploreDetails, then raises change notifications for every property so bindings re-read the
 * nested value.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using NetStd.Interface.Entity;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    public class Explore_Map_TaskList_item_Details : DialogFragmentBase<Explore_Map_TaskList_item_Details.Model>
    {
        public class Model : MvxViewModel
        {
            MvxCommand _Close;
            string _Title;
            string _ExploreId;
            /// <summary>
            /// Holds the whole response object; Image_Click changes its ExploreDetails in place
            /// instead of replacing it.
            /// </summary>
            TaskWithExpIdInfo _Data;


            public MvxCommand Close
            {
                get => _Close;
                set => SetProperty(ref _Close, value);
            }
            public string Title
            {
                get => _Title;
                set => SetProperty(ref _Title, value);
            }
            public string ExploreId
            {
                get => _ExploreId;
                set => SetProperty(ref _ExploreId, value);
            }
            public TaskWithExpIdInfo Data
            {
                get => _Data;
                set => SetProperty(ref _Data, value);
            }
        }

        RecyclerView ListView;


        /// <summary>
        /// Releases both views and clears the fields so that posted callbacks using ListView?. skip
        /// the disposed list.
        /// </summary>
        public override void Free()
        {
            ExtSystem.DisposeEx(ListView);
            ListView = null;
            ExtSystem.DisposeEx(ExploreImage);
            ExploreImage = null;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetStyle(StyleNormal, Resource.Style.dialog5);
        }

        Android.Widget.ImageView ExploreImage = null;

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.dialog_exploremap_tasklist_item, null);

            ListView = view.FindViewById<RecyclerView>(Resource.Id.list_recyclerview);
            ExploreImage = view.FindViewById<Android.Widget.ImageView>(Resource.Id.welletec_item_details_image);

            var bundle = (PublicFragmentSerializableMode.SerializableModel<string>)Arguments.GetSerializable(Class.SimpleName);

            ListView.SetItemAnimator(new DefaultItemAnimator());
            ListView.NestedScrollingEnabled = true;
            // Four items per row; for example, 10 tasks fill 3 rows holding 4, 4 and 2 items.
            ListView.SetLayoutManager(new GridLayoutManager(Context, 4)
            {
                Orientation = LinearLayoutManager.Vertical,
                AutoMeasureEnabled = true,
            });
            ListView.SetAdapter(new MvxRecyclerAdapter<ExploreForTaskInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.adapter_dialog_exploremap_tasklist_item,
                ItemsSource = new List<ExploreForTaskInfo>(),
            });

            ListView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ExploreForTaskInfo>>().MvxViewHolderBound += Explore_Map_TaskList_Dialog_MvxViewHolderBound;

            // ExploreId is null when the argument entry is missing, and PullData sends it as it
            // is.
            ViewModel = new Model
            {
                Close = new MvxCommand(Close),
                ExploreId = bundle is null ? default : bundle.Model,
            };

            return view;
        }

        public override void OnStart()
        {
            // Runs on each start, so the details are fetched again whenever the dialog is shown.
            PullData();
            base.OnStart();
        }

        void Close()
        {
            this.DismissAllowingStateLoss();
        }

        /// <summary>
        /// Runs on every bind, including recycled holders, so the tag, the single click
        /// subscription and the icon are reset from the current task.
        /// </summary>
        void Explore_Map_TaskList_Dialog_MvxViewHolderBound(MvxViewHolderBoundEventArgs<ExploreForTaskInfo> obj)
        {
            var imageView = obj.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.welletec_item_image);
            imageView.CreateViewTag(obj.DataContext);

            imageView.Click -= Image_Click;
            imageView.Click += Image_Click;

            // An unfinished task (TaskStatus false) shows the exploreg drawable, and a finished
            // one shows exploreis.
            if (obj.DataContext.TaskStatus == false)
            {
                imageView.SetImageResource(Resource.Drawable.exploreg);
            }
            else
            {
                imageView.SetImageResource(Resource.Drawable.exploreis);
            }
        }

        /// <summary>
        /// Reads the tapped task from the view tag and shows its synopsis in the shared details
        /// text.
        /// </summary>
        void Image_Click(object sender, EventArgs e)
        {
            var model = sender.GetViewTag<ExploreForTaskInfo>();


            ViewModel.Data.ExploreDetails = model.Item.Synopsis;
            // Setting a property on the nested Data object raises no notification from Model, so
            // all properties are announced to refresh the bound text.
            ViewModel.RaiseAllPropertiesChanged();
        }


        public override void OnDismiss(Android.Content.IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }

        void PullData()
        {
            this.CallTokenServiceForFunction(async token =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                var result = await client.GetExplorationListInfoAsync(ViewModel.ExploreId);

                // The response arrives off the UI thread, so the view model, the image and the
                // adapter are updated in a post to the view.
                View?.Post(() =>
                {
                    ViewModel.Data = result.Data;
                    ViewModel.Title = result.Data.ExploreTitle;

                    ExploreImage.LoadImage(result.Data.ExploreImage);

                    ListView?.GetAdapter<MvxRecyclerAdapter<ExploreForTaskInfo>>(adapter =>
                    {
                        adapter.ItemsSource = result.Data.ExploreForTaskList;
                        // Reports the new task list as inserted from position 0, with one entry
                        // per task in ExploreForTaskList.
                        adapter.NotifyItemRangeInserted(0, result.Data.ExploreForTaskList.Count);

                    });
                });
            }, (error) =>
            {
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }
    }
}
