#region Using Directives

using Android.OS;
using Android.Views;
using Android.Widget;

using cyleTec.Core.BindingProviders;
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
    [Intersoft.Fensalix.ImportBinding(typeof(OrderListFilterBindingProvider))]
    public class OrderListDateFilterFragment : Intersoft.Fensalix.Android.v7.RecyclerViewFragment<OrderListDateFilterViewModel> 
    {
        /// <summary>
        /// Initializes a new instance of the OrderListDateFilterFragment class.
        /// </summary>
        public OrderListDateFilterFragment() 
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Initializes a new instance of the OrderListDateFilterFragment class.
        /// </summary>
        public OrderListDateFilterFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) 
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
                // Uses the same single-line item layout as the other single-choice pick lists.
                return 2131493202;
            }
        }

        /// <summary>
        /// Initializes the fragment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Selection;
            // Only one date range can be active at a time.
            this.ChoiceInputMode = Intersoft.Fensalix.Android.ChoiceInputMode.Single;

            this.CellStyle = Intersoft.Fensalix.Android.v7.CellStyle.Default;
        }

        /// <summary>
        /// Initializes the content presenter.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                // The popup closes on an outside tap on every device; only tablets get a fixed 500
                // by 250 landscape size.
                o.DismissOnTap = true;
                if (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            }
            );
        }
    }
}
