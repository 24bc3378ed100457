#region Using Directives

using Android.OS;
using Android.Widget;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

#endregion

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the list fragment for list items or cells.
    /// </summary>
    [ImportBinding(typeof(OrderListStatusFilterBindingProvider))]
    public class OrderListFilterFragment : RecyclerViewFragment<OrderListFilterViewModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OrderListFilterFragment()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderListFilterFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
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
                return 2131493202;
            }
        }

        /// <summary>
        /// Initializes the fragment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Selection;
            // Only one status filter can be chosen at a time.
            ChoiceInputMode = ChoiceInputMode.Single;

            CellStyle = CellStyle.Default;
        }

        /// <summary>
        /// Configure the content presenter.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {

                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    // Only tablets get a fixed landscape size; phones use the default.
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }
    }
}
