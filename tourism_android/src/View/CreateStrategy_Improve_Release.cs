/*
 * A dialog with three actions, each reporting a code through ButClick and then closing: 0 for
 * welletec_submit_edit, 1 for submit_draft, 2 for release. Handlers are attached in OnCreateView
 * and detached in Free.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    public class CreateStrategy_Improve_Release : DialogFragmentBase<CreateStrategy_Improve_Release.Model>
    {
        public class Model : MvxViewModel
        {
        }


        /// <summary>
        /// Raised with the sender view and the action code before the dialog is dismissed.
        /// </summary>
        public event EventHandler<int> ButClick;

        LinearLayout submit_draft;
        LinearLayout release;
        LinearLayout welletec_submit_edit;

        /// <summary>
        /// Each view is disposed with its click handler detached, then nulled.
        /// </summary>
        public override void Free()
        {
            release.DisposeEx(T => T.Click -= ShowReleaseSuc);
            release = null;
            submit_draft.DisposeEx(T => T.Click -= Submit_draft_Click);
            submit_draft = null;
            welletec_submit_edit.DisposeEx(T => T.Click -= Welletec_submit_edit_Click);
            welletec_submit_edit = null;
        }

        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.CreateStrategy_Improve_but, null);

            release = view.FindViewById<LinearLayout>(Resource.Id.release);
            // Removing before adding keeps a single handler on each view if the view is created
            // again.
            release.Click -= ShowReleaseSuc;
            release.Click += ShowReleaseSuc;
            welletec_submit_edit = view.FindViewById<LinearLayout>(Resource.Id.welletec_submit_edit);
            welletec_submit_edit.Click -= Welletec_submit_edit_Click;
            welletec_submit_edit.Click += Welletec_submit_edit_Click;
            submit_draft = view.FindViewById<LinearLayout>(Resource.Id.submit_draft);
            submit_draft.Click -= Submit_draft_Click;
            submit_draft.Click += Submit_draft_Click;

            return view;
        }

        private void Welletec_submit_edit_Click(object sender, EventArgs e)
        {
            ButClick?.Invoke(sender, 0);
            Dismiss();
        }

        private void Submit_draft_Click(object sender, EventArgs e)
        {
            ButClick?.Invoke(sender, 1);
            Dismiss();
        }

        private void ShowReleaseSuc(object sender, EventArgs e)
        {
            ButClick?.Invoke(sender, 2);
            Dismiss();
        }
    }

}
