/*
 * Shows a scenic spot's collectible articles as a full-screen dialog with a four-column staggered
 * grid. OnCreateView inflates a bound layout and reads the scenic id from the fragment arguments.
 * It then builds the adapter with an empty list and creates the view model. OnViewCreated calls
 * PullData, which fetches the article list with a token and, on the UI thread, sets the title and
 * fills the adapter. Each bound cell is styled by its Status, and tapping a cell opens
 * Explore_Map_Collection_Details for that item's ArId.
 */
using Android.Content;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using System;
using System.Collections.Generic;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using MultiplePlatform.Tool;
using Android.Views;
using TourismEmbedded.TourismWeb;
using Android.App;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace tourism_android.View
{
    /// <summary>
    /// 收集物
    /// </summary>
    public class Explore_Map_Collection : DialogFragmentBase<Explore_Map_Collection.Model>
    {


        /// <summary>
        /// View model for the layout bindings; ScenicId is set once in OnCreateView and read by
        /// PullData, and ScenicTitle is filled from the response.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _Close;

            /// <summary>
            /// 关闭
            /// </summary>
            public MvxCommand Close
            {
                get
                { return _Close; }
                set
                { SetProperty(ref _Close, value); }
            }

            private string _ScenicTitle;
            public string ScenicTitle
            {
                get
                { return _ScenicTitle; }
                set
                { SetProperty(ref _ScenicTitle, value); }
            }

            private string _ScenicId;

            public string ScenicId
            {
                get
                { return _ScenicId; }
                set
                { SetProperty(ref _ScenicId, value); }
            }
        }


        /// <summary>
        /// 列表
        /// </summary>
        private RecyclerView ListView;

        /// <summary>
        /// Clearing the field after disposal makes the ListView?. check in PullData skip the
        /// adapter update when a response arrives after release.
        /// </summary>
        public override void Free()
        {
            ListView.DisposeEx();
            ListView = null;
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The style is applied in OnCreate so it is in place before the dialog is built.
            SetStyle(DialogFragment.StyleNormal, Resource.Style.full_Dialog);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);



            // Inflating through the MvvmCross binding context attaches the layout's bindings to
            // the ViewModel assigned further down.
            var view = this.BindingInflate(Resource.Layout.Fragment_Explore_Map_Collection, null);


            // The caller stores the argument under this class's simple name; it may be absent,
            // which the IsNull check below turns into a null ScenicId.
            var id = Arguments.GetSerializable(Class.SimpleName);

            ListView = view.FindViewById<RecyclerView>(Resource.Id.List_data);
            ListView.SetItemAnimator(new DefaultItemAnimator());
            ListView.HasFixedSize = true;
            ListView.NestedScrollingEnabled = true;
            // Four columns stacked vertically, so six articles fill one full row and half of a
            // second.
            ListView.SetLayoutManager(new StaggeredGridLayoutManager(4, StaggeredGridLayoutManager.Vertical) { AutoMeasureEnabled = true });
            // The adapter starts with an empty list; PullData later replaces ItemsSource with the
            // fetched articles.
            ListView.SetAdapter(new MvxRecyclerAdapter<ArticleMapInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.ItemView_Explore_Map_Collection_Icon,
                ItemsSource = new List<ArticleMapInfo>(),
                ItemClick = new MvxCommand<ArticleMapInfo>((T) =>
                {
                    var fragment = new Explore_Map_Collection_Details
                    {
                        Arguments = new Bundle(),
                    };
                    // The details fragment reads this back under its own simple class name,
                    // unwrapping the SerializableModel<string> into its Arid.
                    fragment.Arguments.PutSerializable(fragment.Class.SimpleName, new Tool.PublicFragmentSerializableMode.SerializableModel<string>(T.ArId));

                    Activity.SupportFragmentManager.BeginTransaction().Remove(fragment).Commit();
                    fragment.Show(Activity.SupportFragmentManager, fragment.Class.SimpleName);
                })
            });

            // Per-item binding hook, so each cell's image and background follow that item's
            // Status.
            ListView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ArticleMapInfo>>().MvxViewHolderBound += Explore_Map_TaskList_Dialog_MvxViewHolderBound;
            // ScenicId stays null when no argument was passed.
            ViewModel = new Model
            {
                ScenicId = id.IsNull() ? null : ((Tool.PublicFragmentSerializableMode.SerializableModel<string>)id).Model,
                Close = new MvxCommand(Close),
            };

            return view;
        }

        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // The fetch starts only once the view exists, so the View?.Post in PullData has a view
            // to post to.
            PullData();
        }




        /// <summary>
        /// 拉去数据
        /// </summary>
        private void PullData()
        {
            // The first callback receives a token and performs the request; the second receives
            // any error and shows it as a message.
            this.CallTokenServiceForFunction(async (token) =>
            {
                var http = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);

                InfoModel<SceniceArticleInfo> result = await http.GetArticleListAsync(ViewModel.ScenicId);

                // Posting moves the updates onto the UI thread; if the view is already gone the
                // result is dropped.
                View?.Post(() =>
                {

                    ViewModel.ScenicTitle = result.Data.Title;
                    ListView?.GetAdapter<MvxRecyclerAdapter<ArticleMapInfo>>((adapter) =>
                    {

                        // ItemsSource is replaced and the whole range is announced as inserted,
                        // e.g. 6 articles notify positions 0 to 5.
                        adapter.ItemsSource = result.Data.ArticleInfo;
                        adapter.NotifyItemRangeInserted(0, result.Data.ArticleInfo.Count);


                    });
                });
            }, (error) =>
            {
                error.ShowMsgForException(this, true);
            });
        }



        /// <summary>
        /// 关闭
        /// </summary>
        private void Close()
        {
            Dismiss();
        }




        /// <summary>
        /// Collected items (Status true) load their own image over a highlight background; others
        /// show the placeholder drawable over a white background.
        /// </summary>
        private void Explore_Map_TaskList_Dialog_MvxViewHolderBound(MvxViewHolderBoundEventArgs<ArticleMapInfo> obj)
        {
            var Image = obj.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.Image);
            var Roundwidget = obj.Holder.ItemView.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundLinearLayout>(Resource.Id.Roundwidget);
            if (obj.DataContext.Status)
            {
                Image.LoadImage(obj.DataContext.Image);
                Roundwidget.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FFD164"));

            }
            else
            {
                Image.SetImageResource(Resource.Drawable.底);
                Roundwidget.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FFFFFF"));

            }
        }
        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }

    }
}
