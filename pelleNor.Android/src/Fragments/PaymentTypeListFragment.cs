/*
 * Shows a list of payment types in which one entry can be chosen. Selecting an entry closes the
 * presenter that hosts the list. Both constructors configure the presenter, and Initialize sets
 * single-choice input after the base initialization.
 */
namespace pelleNor.Android.Fragments
{
    using System;

    using Intersoft.Fensalix.Android.v7;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.ViewModels;
    using global::Android.Views;
    using global::Android.OS;
    using cyleTec.Core.BindingProviders;
    using Intersoft.Fensalix.Android;
    using global::Android.Support.V4.Widget;
    using cyleTec.Core;
    using Intersoft.Fensalix;
    using cyleTec.ViewModels.CheckOut;
    using global::Android.Content.Res;
    using global::Android.Util;

    [ImportBinding(typeof(cyleTec.Core.BindingProviders.PaymentTypeListBindingProvider))]
    public class PaymentTypeListFragment : RecyclerViewFragment<PaymentTypeListViewModel>
    {
        #region Constructors

        public PaymentTypeListFragment()
            : base()
        {
            // The presenter is configured in both constructors, so a fragment recreated through
            // its Java handle behaves the same way.
            InitializePresenter();
        }

        public PaymentTypeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }
        #endregion // Constructors

        protected override void Initialize()
        {
            // Fragment initializations
            base.Initialize();

            // ChoiceInput with Single mode allows at most one selected payment type at a time.
            InteractionMode = ListViewInteraction.ChoiceInput;
            ChoiceInputMode = ChoiceInputMode.Single;
        }

        private void InitializePresenter()
        {

            this.ConfigurePresenter(settings =>
            {
                // With DismissOnTap set, a tap on an entry also dismisses the presenter.
                settings.DismissOnTap = true;

            });
        }

    }
}
