/*
 * Shows a help list fetched from the user phone API and opens a detail page for a tapped entry.
 * OnCreateView builds the view model with back and contact commands, wires a one-column
 * RecyclerView whose adapter starts on the still-unset HelpList, then calls PullData. PullData
 * fetches with a token and, on the UI thread, stores the result in the view model and hands the
 * same list to the adapter. A tap passes the entry's HelpId to User_Help_Details under the
 * "helpId" key, and Free releases the RecyclerView so late fetch callbacks find it null.
 */
using AndroidX.RecyclerView.Widget;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.ViewModels;
using NetStd.Interface.Entity;
using System;
using System.Collections.Generic;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using tourism_android.Mvvm;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.User;
using TourismEmbedded.TourismWeb;
using Android.Views;
using Android.OS;
using MultiplePlatform.Tool;

namespace tourism_android.View
{
    public class User_Help : FragmentBase<User_Help.Model>
    {
        RecyclerView recyclerView;

        /// <summary>
        /// Disposes the list view and clears the field; the null-conditional calls in PullData then
        /// skip any update that arrives afterwards.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.User_Help, null);

            // vm
            ViewModel = new User_Help.Model
            {
                BackClick = new MvxCommand(BackClick),
                ContactUs = new MvxCommand(ContactUs),
            };

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.rv);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            // A span count of 1 with vertical orientation gives a plain single-column list.
            recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(1, 1));
            var adapter_rv = new MvxRecyclerAdapter<HelpInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.User_Help_Item,
                ItemsSource = ViewModel.HelpList,
                ItemClick = new MvxCommand<HelpInfo>(T =>
                {
                    var fragment = new User_Help_Details
                    {
                        Arguments = new Bundle(),
                    };
                    // The key "helpId" must match what User_Help_Details.Model.InitFromBundle
                    // reads; if the key were absent the detail page would get an empty id.
                    fragment.CreateRequestParam(new MvxViewModelRequest<User_Help_Details.Model>
                    {
                        ParameterValues = new Dictionary<string, string>
                        {
                            { "helpId",T.HelpId},
                        },
                    });
                    StartFragment(fragment);
                }),
            };
            adapter_rv.MvxViewHolderBound += Adapter_rv_MvxViewHolderBound;
            recyclerView.SetAdapter(adapter_rv);

            PullData();

            return view;
        }

        private void ContactUs()
        {
            var dialog = new User_Help_ContactUs();
            Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
            dialog.Show(Activity.SupportFragmentManager, dialog.Class.SimpleName);
        }

        private void Adapter_rv_MvxViewHolderBound(MvxViewHolderBoundEventArgs<HelpInfo> obj)
        {
        }

        void PullData()
        {
            this.CallTokenServiceForFunction(async token =>
            {
                var http = HttpApi.CreateClient<ClientForPhoneApiUser>(token);

                var ret = await http.GetHelpAsync();

                // Post runs the update on the UI thread that owns the list, and the null check
                // drops it once the view has been freed.
                recyclerView?.Post(() =>
                {
                    ViewModel.HelpList = ret.ListData;
                    ViewModel.RaiseAllPropertiesChanged();
                    recyclerView?.GetAdapter<MvxRecyclerAdapter<HelpInfo>>(adapter =>
                   {
                       adapter.ItemsSource = ret.ListData;
                       // The adapter began with no items, so the whole fetched list is announced
                       // as inserted from position 0; for example 5 entries notify positions 0 to
                       // 4.
                       adapter.NotifyItemRangeInserted(0, ret.ListData.Count);
                   });
                });
            }, error =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        void BackClick()
        {
            PopBackStack();
        }

        public class Model : MvxViewModel
        {
            private MvxCommand _BackClick;
            public MvxCommand BackClick { get => _BackClick; set => SetProperty(ref _BackClick, value); }

            private MvxCommand _ContactUs;
            public MvxCommand ContactUs { get => _ContactUs; set => SetProperty(ref _ContactUs, value); }

            private List<HelpInfo> _HelpList;
            public List<HelpInfo> HelpList { get => _HelpList; set => SetProperty(ref _HelpList, value); }
        }
    }
}
