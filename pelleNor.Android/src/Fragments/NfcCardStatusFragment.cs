#region Using Directives

using Android.Views;

using cyleTec;
using cyleTec.ViewModels;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android;

using System.ComponentModel;
using System.Drawing;

#endregion

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the form fragment for the NFC card status.
    /// </summary>
    [Intersoft.Fensalix.ImportBinding(typeof(GiftCardTransactionBindingProvider))]
    public class NfcCardStatusFragment : Intersoft.Fensalix.Android.v7.FormFragment<NfcCardStatusViewModel> 
    {
        /// <summary>
        /// Initializes a new instance of the NfcCardStatusFragment class.
        /// </summary>
        public NfcCardStatusFragment() 
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Initializes a new instance of the NfcCardStatusFragment class.
        /// </summary>
        public NfcCardStatusFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) 
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Identifier of content layout resource to be inflated for this fragment.
        /// </summary>
        protected override int ContentLayoutId 
        {
            get 
            {
                return 2131493013;
            }
        }

        /// <summary>
        /// Identifier of cell separator layout resource to be inflated for this fragment.
        /// </summary>
        public override int SeparatorLayoutId
        {
            get
            {
                return 2131492932;
            }
        }

        /// <summary>
        /// Initializes the fragment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Separators are drawn using the layout given by SeparatorLayoutId.
            this.ShowSeparator = true;
        }

        /// <summary>
        /// Initializes the content presenter.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                // Tapping outside is ignored, so the status popup stays open until the view model
                // raises "Close".
                o.DismissOnTap = false;
                o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 280);
            });
        }

        /// <summary>
        /// Called when a property of the invariant storage has been changed.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Finishing the activity ends the whole hosting screen, not just this fragment.
            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }
    }
}
