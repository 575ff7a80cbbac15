/*
 * Edits a CreateTrackInfo passed in through the fragment arguments, chiefly its time point, and
 * hands it back to the target fragment. The model's commands are wired to this fragment's methods
 * when the view is created. ShowRelease returns the edited data through OnActivityResult with
 * Making_Tips_Trip.RequestCode and result code 100, then pops the back stack.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.Tips;

namespace tourism_android.View
{
    public class CreateStrategy_Improve : FragmentBase<CreateStrategy_Improve.Model>, TimePickerDialog.IOnTimeSetListener
    {
        public static int ResultCode { get; } = 100;
        public class Model : MvxViewModel
        {
            private MvxCommand _FoldUpKeyboard;
            private MvxCommand _CreateTipsBack;
            private MvxCommand _SelectTime;
            private MvxCommand _SelectRelease;
            private CreateTrackInfo _Data;

            public MvxCommand FoldUpKeyboard { get => _FoldUpKeyboard; set => SetProperty(ref _FoldUpKeyboard, value); }
            public MvxCommand CreateTipsBack { get => _CreateTipsBack; set => SetProperty(ref _CreateTipsBack, value); }

            public MvxCommand SelectTime { get => _SelectTime; set => SetProperty(ref _SelectTime, value); }
            public MvxCommand SelectRelease { get => _SelectRelease; set => SetProperty(ref _SelectRelease, value); }
            public CreateTrackInfo Data { get => _Data; set => SetProperty(ref _Data, value); }
        }


        public override void Free()
        {
        }

        protected override global::Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.CreateStrategy_Activity_AddSecond, null);
            // The argument key is the class's simple name; when no argument is present Data stays
            // null.
            var argument = Arguments.GetSerializable(Class.SimpleName);
            var trackInfo = (argument.IsNull() ? null : argument.As<PublicFragmentSerializableMode.SerializableModel<CreateTrackInfo>>().Model);
            // The view model is replaced here so that its commands call this fragment's methods.
            ViewModel = new Model()
            {
                SelectTime = new MvxCommand(TimeClick),
                SelectRelease = new MvxCommand(ShowRelease),
                CreateTipsBack = new MvxCommand(BackClick),
                FoldUpKeyboard = new MvxCommand(FoldUpKeyboard),
                Data=trackInfo
            };
            return view;
        }
        public void FoldUpKeyboard()
        {
            this.Activity.CloseKeybord();
        }

        public void ShowRelease()
        {
            var fragment = new Intent();
            // The edited track info goes back under the "Data" extra; if TargetFragment is null it
            // is not delivered, but the keyboard still closes and the stack still pops.
            fragment.PutExtra("Data", new PublicFragmentSerializableMode.SerializableModel<CreateTrackInfo>(ViewModel.Data));
            TargetFragment?.OnActivityResult(Making_Tips_Trip.RequestCode, ResultCode, fragment);
            Activity.CloseKeybord();
            FragmentManager.PopBackStack();
        }
        private void BackClick()
        {
            PopBackStack();
        }
        private void TimeClick()
        {
            // The picker opens at the current TimePoint's hours and minutes and uses 24-hour mode.
            TimePickerDialog timePickerDialog = new TimePickerDialog(Context, (int)TimeDailogTheme.Spinner, this, ViewModel.Data.TimePoint.Hours, ViewModel.Data.TimePoint.Minutes, true);
            timePickerDialog.Show();
        }

        public void OnTimeSet(TimePicker view, int hourOfDay, int minute)
        {
            // Only hours and minutes are kept; picking 14:30 gives a TimeSpan of 14:30:00 with
            // zero days and seconds.
            this.ViewModel.Data.TimePoint = new TimeSpan(0, hourOfDay, minute, 0);
            // TimePoint changes inside the same Data object, so SetProperty never runs; raising
            // all property changes is what refreshes the bound time.
            this.ViewModel.RaiseAllPropertiesChanged();

        }
    }

}
