#region Using Directives

using Android.OS;
using Android.Views;
using Android.Widget;

using cyleTec;
using cyleTec.ViewModels;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.Android;

using System.Drawing;

#endregion

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the list fragment for list items or cells.
    /// </summary>
    [ImportBinding(typeof(FulfillBindingProvider))]
    public class FulfillFragment : RecyclerViewFragment<FulfillViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the FulfillFragment class.
        /// </summary>
        public FulfillFragment() 
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Initializes a new instance of the FulfillFragment class.
        /// </summary>
        public FulfillFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) 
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
                return 2131493250;
            }
        }

        /// <summary>
        /// Initializes the fragment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            this.Appearance.Padding = new Thickness(0, 0, 0, 0);

            // The toolbar is separate from the host's toolbar, and it holds the multi-select
            // editing actions.
            this.UseIndependentToolbar = true;

            this.ChoiceInputMode = ChoiceInputMode.Multiple;
            this.InteractionMode = ListViewInteraction.SelectionMultiple;

            // Delete and the option panel are combined as flags, so both are offered for each row.
            this.EditingOptions = EditingOptions.Delete | EditingOptions.OptionPanel;
        }

        /// <summary>
        /// Initializes the content presenter.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;
                if (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    // Sizes are percentages on tablets only; phones keep the default presenter
                    // size.
                    o.PreferredContentPercentageLandscape = new System.Drawing.Size(60, 60);
                    o.PreferredContentPercentage = new System.Drawing.Size(80, 80);
                }
            }
            );
        }
    }
}
