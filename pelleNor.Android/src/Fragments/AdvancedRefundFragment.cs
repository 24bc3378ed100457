#region Using Directives

using Android.OS;
using Android.Views;
using Android.Widget;

using cyleTec;
using cyleTec.ViewModels;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android;

using System.Drawing;

#endregion

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the list fragment for list items or cells.
    /// </summary>
    [ImportBinding(typeof(AdvancedRefundBindingProvider))]
    public class AdvancedRefundFragment : RecyclerViewFragment<AdvancedRefundViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the AdvancedRefundFragment class.
        /// </summary>
        public AdvancedRefundFragment() 
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Initializes a new instance of the AdvancedRefundFragment class.
        /// </summary>
        public AdvancedRefundFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) 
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
                return 2131493121;
            }
        }

        /// <summary>
        /// Identifier of footer layout resource to be inflated for this fragment.
        /// </summary>
        protected override int FooterLayoutId
        {
            get
            {
                return 2131493143;
            }
        }

        /// <summary>
        /// Identifier of header layout resource to be inflated for this fragment.
        /// </summary>
        protected override int HeaderLayoutId
        {
            get
            {
                return 2131492900;
            }
        }

        /// <summary>
        /// Initializes the fragment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Several rows can be selected at once for a single refund.
            this.InteractionMode = ListViewInteraction.SelectionMultiple;
            this.ShowSeparator = true;
        }

        /// <summary>
        /// Initializes the content presenter.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                // Dismiss-on-tap is set for every device; the tablet branch adds only the fixed
                // landscape size.
                o.DismissOnTap = true;
                if (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    // Phones get no preferred size and keep the presenter's default.
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            }
            );
        }
    }
}
