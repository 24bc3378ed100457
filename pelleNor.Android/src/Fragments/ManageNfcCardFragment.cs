#region Using Directives

using System.ComponentModel;
using System.Drawing;

using cyleTec;
using cyleTec.ViewModels;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

#endregion

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the content fragment for managing an NFC card.
    /// </summary>
    [ImportBinding(typeof(ManageGiftCardBindingProvider))]
    public class ManageNfcCardFragment : Intersoft.Fensalix.Android.v7.Fragment<ManageNfcCardViewModel> 
    {
        /// <summary>
        /// Initializes a new instance of the ManageNfcCardFragment class.
        /// </summary>
        public ManageNfcCardFragment() 
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Initializes a new instance of the ManageNfcCardFragment class.
        /// </summary>
        public ManageNfcCardFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) 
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
                return 2131493012;
            }
        }

        /// <summary>
        /// Initializes the fragment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Initializes the content presenter.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                // Tapping outside dismisses this popup, unlike the timeline and status screens.
                o.DismissOnTap = true;
                // A height of -1 leaves the landscape height unset, so only the width is fixed at
                // 550.
                o.PreferredContentSizeLandscape = new System.Drawing.Size(550, -1);
            });
        }

        /// <summary>
        /// Called when a property of the invariant storage has been changed.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Finishing the activity is the only close path handled here; other property changes
            // go to the base class alone.
            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }
    }
}
