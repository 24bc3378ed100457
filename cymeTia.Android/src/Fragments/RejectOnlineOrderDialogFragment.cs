/*
 * Shows the items for rejecting an online order as a single-choice list inside the shared dialog
 * layout, with a rounded button footer underneath. The imported binding provider connects the list
 * and footer to the view model. When the view model raises Close, the hosting activity finishes,
 * which also removes the dialog.
 */
using System;
using System.ComponentModel;

using cyleTec;
using cyleTec.Core.ViewModels;
using cyleTec.Core.BindingProviders;
using cyleTec.Core.Services;
using cyleTec.ViewModels;

using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(RejectOnlineOrderDialogBindingProvider))]
    public class RejectOnlineOrderDialogFragment : RecyclerViewFragment<RejectOnlineOrderDialogViewModel>
    {
        #region Properties

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.dialog_layout; }
        }
      
        protected override int FooterLayoutId
        {
            get { return Resource.Layout.dialog_button_footer_rounded; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.reject_online_order_dialog_item; }
        }

        #endregion

        #region Constructors

        public RejectOnlineOrderDialogFragment()
        {
        }

        public RejectOnlineOrderDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion // Constructors

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            // Grouping is turned off so the items form one flat list, and choice-input mode with
            // Single selection lets at most one item be chosen at a time.
            EnableGrouping = false;
            InteractionMode = ListViewInteraction.ChoiceInput;
            ChoiceInputMode = ChoiceInputMode.Single;
            ShowSeparator = true;
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // Close ends the whole hosting activity, not just this fragment. Unlike the order
            // detail fragment, there is no "Back" handling here.
            if (e.PropertyName == nameof(ViewModel.Close))
            {
                Activity.Finish();
            }
        }
        #endregion
    }
}
