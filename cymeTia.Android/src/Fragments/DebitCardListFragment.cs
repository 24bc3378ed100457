/*
 * Lists debit cards for checkout in a recycler view bound through PaymentTypeListBindingProvider.
 * Rows use payment_type_list_item inside the generic recycler_view_layout, act as commands, are
 * not grouped and are separated. The presenter dismisses on tap and asks for a 500 by 250
 * landscape size on every device. A Close change from the view model finishes the hosting
 * activity.
 */
using System;
using Intersoft.Fensalix;
using cyleTec;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels.CheckOut;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System.ComponentModel;
using System.Drawing;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(PaymentTypeListBindingProvider))]
    public class DebitCardListFragment : RecyclerViewFragment<DebitCardListViewModel>
    {
        public DebitCardListFragment()
        {
            this.InitializePresenter();
        }

        public DebitCardListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.recycler_view_layout; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.payment_type_list_item; }
        }

        /// <summary>
        /// Apart from the content layout, these settings match the credit-card list in this folder.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Command;
            this.ChoiceInputMode = ChoiceInputMode.Multiple;
            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                o.PreferredContentSizeLandscape = new Size(500, 250);
            });
        }

        /// <summary>
        /// Base handling runs first. Then a Close change finishes the activity that hosts this
        /// list.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }
    }
}
