/*
 * A dialog that offers category choices and reports them through events. Tapping the scenic, hotel
 * or food row raises TypeClick with a label and a type code. Tapping the root layout raises
 * CloseClick. Whoever shows the dialog subscribes to these events; the dialog itself only raises
 * them.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using tourism_android.Tool;

namespace tourism_android.View
{
    public class CreateStrategy_Add_Select : Mvvm.DialogFragmentBase<CreateStrategy_Add_Select.Model>
    {
        private LinearLayout layoutFood;

        private LinearLayout layoutScenic;

        private LinearLayout layoutHotel;

        private LinearLayout layoutTraffic;

        private LinearLayout fragrment;

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base result is ignored; the view returned is the one inflated here with binding.
            base.OnCreateView(inflater, container, savedInstanceState);
            var layout = this.BindingInflate(Resource.Layout.fragment_select, null);
            layoutScenic = layout.FindViewById<LinearLayout>(Resource.Id.layout_scenic);
            // Each Click handler is removed before it is added, so repeated view creation leaves
            // one subscription per row.
            layoutScenic.Click -= ShowScenic;
            layoutScenic.Click += ShowScenic;

            layoutFood = layout.FindViewById<LinearLayout>(Resource.Id.layout_food);
            layoutFood.Click -= ShowFood;
            layoutFood.Click += ShowFood;

            layoutHotel = layout.FindViewById<LinearLayout>(Resource.Id.layout_hotel);

            layoutHotel.Click -= ShowHotel;
            layoutHotel.Click += ShowHotel;

            fragrment = layout.FindViewById<LinearLayout>(Resource.Id.fragment_select);
            fragrment.Click -= Close_Click;
            fragrment.Click += Close_Click;
            return layout;
        }

        /// <summary>
        /// Always raised with 0 and the fragment as sender.
        /// </summary>
        public event EventHandler<int> CloseClick;

        /// <summary>
        /// 关闭
        /// </summary>
        void Close_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, 0);
        }

        /// <summary>
        /// Raised with the tapped row as sender, not the fragment, and a new TypeName per tap.
        /// </summary>
        public event EventHandler<TypeName> TypeClick;


        void ShowScenic(object sender, EventArgs e)
        {
            TypeClick?.Invoke(sender, new TypeName
            {
                Name = "添加景点",
                Type = 110000,
            });
        }

        void ShowHotel(object sender, EventArgs e)
        {
            TypeClick?.Invoke(sender, new TypeName
            {
                Name = "添加住宿",
                Type = 100000
            });
        }

        void ShowFood(object sender, EventArgs e)
        {
            TypeClick?.Invoke(sender, new TypeName
            {
                Name = "添加美食",
                Type = 50000
            });
        }



        /// <summary>
        /// Only the root layout's DisposeEx gets an action that unsubscribes its Click handler; the
        /// row layouts are disposed without one.
        /// </summary>
        public override void Free()
        {
            layoutFood.DisposeEx();
            layoutFood = null;

            layoutScenic.DisposeEx();
            layoutScenic = null;

            layoutHotel.DisposeEx();
            layoutHotel = null;

            layoutTraffic.DisposeEx();
            layoutTraffic = null;

            fragrment.DisposeEx(T => T.Click -= Close_Click);
            fragrment = null;
        }

        public class Model : MvxViewModel
        {

        }

        /// <summary>
        /// The label and type code that TypeClick carries for the chosen category.
        /// </summary>
        public class TypeName
        {
            public string Name { get; set; }

            public int Type { get; set; }
        }
    }
}
