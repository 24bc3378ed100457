#region Using Directives

using Android.OS;
using Android.Views;
using Android.Widget;

using cyleTec.ViewModels;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;

using System.ComponentModel;
using System.Drawing;

#endregion

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the list fragment for list items or cells.
    /// </summary>
    [ImportBinding(typeof(NfcCardHistoryBindingProvider))]
    public class NfcCardHistoryFragment : RecyclerViewFragment<NfcCardHistoryViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the NfcCardHistoryFragment class.
        /// </summary>
        public NfcCardHistoryFragment() 
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Initializes a new instance of the NfcCardHistoryFragment class.
        /// </summary>
        public NfcCardHistoryFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) 
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Identifier of item layout resource to be inflated for list or grid fragments.
        /// </summary>
        protected override int ItemLayoutId
        {
            get
            {
                return 2131493124;
            }
        }

        /// <summary>
        /// Initializes the content presenter.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = false;
                // Sizes are percentages of the screen: 60 by 40 in landscape and 80 by 80
                // otherwise.
                o.PreferredContentPercentageLandscape = new System.Drawing.Size(60, 40);
                o.PreferredContentPercentage = new System.Drawing.Size(80, 80);
            });
        }

        /// <summary>
        /// Initializes the fragment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            // Rows can be selected, but with ChoiceInputMode None no check mark or choice state is
            // kept.
            this.InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Selection;
            this.ChoiceInputMode = Intersoft.Fensalix.Android.ChoiceInputMode.None;
            this.ShowSeparator = true;
        }

        /// <summary>
        /// Called when a property of the invariant storage has been changed.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // The view model closes the history screen by raising "Close", which finishes the
            // hosting activity.
            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }
    }
}
