/*
 * Offers the choice between picking a picture and taking one with the camera, and reports the
 * choice through CloseClick. A picture sends 1 and the camera sends 2. Both the Colse command and
 * a tap on the root layout send 0. Nothing else is tracked, so subscribers decide what each code
 * does.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Qmuiteam.Qmui.Widget.Textview;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// 打卡选择方式
    /// </summary>
    public class Push_Card_Select_Details : FragmentBase<Push_Card_Select_Details.Model>
    {
        QMUILinkTextView close;
        RelativeLayout fragrment;

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            Android.Views.View view = this.BindingInflate(Resource.Layout.Push_Card_Select_Details, null);
            fragrment = view.FindViewById<RelativeLayout>(Resource.Id.push_card_select_details_fragment);
            // A tap anywhere on the root layout counts as closing.
            fragrment.Click += Close_Click;


            ViewModel = new Model()
            {
                SelectPic = new MvxCommand(SelectPic),
                SelectCamar = new MvxCommand(SelectCamar),
                Colse = new MvxCommand(Colse)
            };




            return view;
        }

        private void SelectCamar()
        {
            CloseClick?.Invoke(this, 2);
        }

        private void SelectPic()
        {
            CloseClick?.Invoke(this, 1);
        }

        private void Colse()
        {
            CloseClick?.Invoke(this, 0);
        }



        public event EventHandler<int> CloseClick;
        private void Close_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, 0);
        }

        public override void Free()
        {
            // The Click handler is detached before the layout is released.
            fragrment.DisposeEx((T) => { T.Click -= Close_Click; });
            fragrment = null;

            close.DisposeEx((T) => { T.Click -= Close_Click; });
            close = null;
        }

        public class Model : MvxViewModel
        {
            public MvxCommand SelectPic
            {
                get => _SelectPic;
                set => SetProperty(ref _SelectPic, value);
            }
            MvxCommand _SelectPic;
            public MvxCommand SelectCamar
            {
                get => _SelectCamar;
                set => SetProperty(ref _SelectCamar, value);
            }
            MvxCommand _SelectCamar;
            public MvxCommand Colse
            {
                get => _Colse;
                set => SetProperty(ref _Colse, value);
            }
            MvxCommand _Colse;
        }

    }
}
