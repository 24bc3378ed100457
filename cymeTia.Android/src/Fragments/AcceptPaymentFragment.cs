/*
 * Shows a three-column selectable grid of payment items and drives a bottom sheet from view model
 * notifications. OnViewCreated looks up the bottom layout and keeps its BottomSheetBehavior in
 * sheetBehavior. OnViewModelPropertyChanged then expands or collapses that sheet when the view
 * model raises "OpenPayment" or "ClosePayment". The view model is told when it runs on a phone,
 * and the action bar gets an up button. Resume and pause each add an activity log entry, and
 * Dispose clears two view model references before the base class disposes.
 */
using System;
using System.ComponentModel;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.AcceptPaymentBindingProvider))]
    public class AcceptPaymentFragment : GridViewFragment<PosAcceptPaymentViewModel>
    {
        /// <summary>
        /// Null when the content layout has no BottomLayout view; every use checks for null, so the
        /// open and close notifications are then ignored.
        /// </summary>
        private BottomSheetBehavior sheetBehavior;
        
        public AcceptPaymentFragment()
        {
        }
        
        public AcceptPaymentFragment(IntPtr javaReference, JniHandleOwnership transfer): base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Drops the view model's transaction and partial transaction view models, reached through
        /// a cast to PaymentTypeGroupViewModel, before the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (ViewModel != null)
            {
                ((PaymentTypeGroupViewModel)ViewModel).TransactionViewModel = null;
                ((PaymentTypeGroupViewModel)ViewModel).PartialTransactionViewModel = null;
            }
            base.Dispose(disposing);
        }

        protected override int ContentLayoutId {
            get {
                return Resource.Layout.accept_payment_layout;
            }
        }
        
        protected override int ItemLayoutId {
            get {
                return Resource.Layout.accept_payment_item_layout;
            }
        }
        public ViewMode ViewMode { get; set; }

        /// <summary>
        /// Resolved from the container on each access rather than held in a field; the same holds
        /// for AppViewModel below.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        protected override void Initialize()
        {
            base.Initialize();
            ColumnSize = 3;
            InteractionMode = ListViewInteraction.Selection;
            EditingOptions = EditingOptions.AllowDelete;
            // Zero padding lets the three columns use the full width of the grid.
            Appearance.Padding = new Thickness(0);
        }
        
        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            LinearLayout linearLayout = View.FindViewById<LinearLayout>(Resource.Id.BottomLayout);
            if (linearLayout != null)
            {
                sheetBehavior = BottomSheetBehavior.From(linearLayout);
            }
            // IsPhone is only ever set to true here; on other device kinds the view model keeps
            // whatever value it already has.
            if (AndroidUtility.GetDeviceKind() == DeviceKind.Phone)
            {
                ViewModel.IsPhone = true;
            }
        }

        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();
            var supportActivity = Activity as global::Android.Support.V7.App.AppCompatActivity;
            if ((supportActivity != null) && (supportActivity.SupportActionBar != null))
            {
                supportActivity.SupportActionBar.SetHomeButtonEnabled(true);
                supportActivity.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            }
        }

        /// <summary>
        /// "OpenPayment" and "ClosePayment" act as commands rather than property values: the view
        /// model raises them to expand or collapse the bottom sheet, and nothing happens when
        /// sheetBehavior is null.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "OpenPayment" && sheetBehavior != null)
            {
                sheetBehavior.State = BottomSheetBehavior.StateExpanded;
            }
            if (e.PropertyName == "ClosePayment" && sheetBehavior != null)
            {
                sheetBehavior.State = BottomSheetBehavior.StateCollapsed;
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // Resume and pause each log one entry, so the activity log shows each time this
            // fragment gains or loses the foreground.
            AppViewModel.AddActivityLog("AcceptPayment Fragment Resumed", "Checkout", "", Guid.Empty);
        }

        public override void OnPause()
        {
            base.OnPause();
            AppViewModel.AddActivityLog("AcceptPayment Fragment Paused", "Checkout", "", Guid.Empty);
        }
    }
}
