/*
 * Shows a translucent dialog for a ClockPointSaveInfo passed in the fragment arguments and reports
 * how it closed through CloseClick. The details action sends 1 and the build action sends 2. Any
 * other dismissal sends 3. Both actions set Status before calling Dismiss, so OnDismiss sees the
 * flag and does not raise a second event.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    internal class Push_Card_Release_Dialog : DialogFragmentBase<Push_Card_Release_Dialog.Model>
    {
        public event EventHandler<int> CloseClick;

        public class Model : MvxViewModel
        {
            public MvxCommand ClickCommand
            {
                get => _eventHandler as MvxCommand;
                set => SetProperty(ref _eventHandler, value);
            }
            public MvxCommand DetailsCard
            {
                get => _DetailsCard as MvxCommand;
                set => SetProperty(ref _DetailsCard, value);
            }
            public MvxCommand BuildCard
            {
                get => _BuildCard as MvxCommand;
                set => SetProperty(ref _BuildCard, value);
            }


            /// <summary>
            /// Stored as ICommand and cast back with as in the getters, so a non-MvxCommand value
            /// would read back as null.
            /// </summary>
            System.Windows.Input.ICommand _eventHandler;
            System.Windows.Input.ICommand _DetailsCard;
            System.Windows.Input.ICommand _BuildCard;

            public Tourism.STD.Models.Phone.ClockPoint.ClockPointSaveInfo Data
            {
                get => _Data;
                set => SetProperty(ref _Data, value);
            }
            Tourism.STD.Models.Phone.ClockPoint.ClockPointSaveInfo _Data;

        }

        Tourism.STD.Models.Phone.ClockPoint.ClockPointSaveInfo inputTipsDetailsModel = default;

        public override void Free()
        {
            // Only the view model is released.
            ViewModel = null;
        }

        //当前 * 碎片 * oncreate        
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(DialogFragment.StyleNormal, Resource.Style.Translucent);//透明            
        }


        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            Android.Views.View view = this.BindingInflate(Resource.Layout.Push_Card_Release_Dialog, null);



            // The argument key is this class's simple name, and the payload is unwrapped from a
            // SerializableModel wrapper. When no argument is present, Data is null.
            var serializable = Arguments.GetSerializable(Class.SimpleName);
            inputTipsDetailsModel = (serializable is null) ? null : ((PublicFragmentSerializableMode.SerializableModel<Tourism.STD.Models.Phone.ClockPoint.ClockPointSaveInfo>)(object)serializable).Model;




            ViewModel = new Model()
            {
                ClickCommand = new MvxCommand(Click),
                Data = inputTipsDetailsModel,
                DetailsCard = new MvxCommand(DetailsCard),
                BuildCard = new MvxCommand(BuildCard)
            };
            return view;
        }

        /// <summary>
        /// Set by the two action handlers so OnDismiss can tell an action from a plain dismissal.
        /// </summary>
        bool Status;

        private void DetailsCard()
        {
            Status = true;
            Dismiss();
            // The sender is null for every CloseClick event.
            CloseClick?.Invoke(null, 1);
        }
        private void BuildCard()
        {
            Status = true;
            Dismiss();
            CloseClick?.Invoke(null, 2);
        }

        private void Click()
        {

        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);

            // Back presses and outside taps arrive here with Status still false and are reported
            // as 3.
            if (Status == false)
                CloseClick?.Invoke(null, 3);
        }
    }
}
