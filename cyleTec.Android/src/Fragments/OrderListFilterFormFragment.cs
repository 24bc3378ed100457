/*
 * Shows the order-list filter form bound to OrderListFilterFormViewModel, with the seperator_form
 * layout between fields. Both constructors configure the presenter to dismiss on tap, on phones
 * and tablets alike, with no preferred size.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using Enumerable = System.Linq.Enumerable;

namespace cyleTec.Android.Fragments
{    
    public class OrderListFilterFormFragment : FormFragment<OrderListFilterFormViewModel>
    {
        public OrderListFilterFormFragment()
        {
            InitializePresenter();
        }

        public OrderListFilterFormFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            // Instances created by the runtime get the same presenter setup.
            InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.seperator_form;
            }
        }           

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

            });
        }
    }
}
