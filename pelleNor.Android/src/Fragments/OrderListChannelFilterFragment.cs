/*
 * Shows order list channel choices as a single-choice selectable list. The presenter has
 * DismissOnTap set, and on tablets it also asks for a 500 by 250 landscape size.
 */
using Android.OS;
using Android.Widget;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;


namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(OrderListStatusFilterBindingProvider))]
    public class OrderListChannelFilterFragment : RecyclerViewFragment<OrderListChannelViewModel>
    {
        /// <summary>
        /// Both constructors configure the presenter, so the options also hold when the runtime
        /// recreates the fragment through the JNI handle constructor.
        /// </summary>
        public OrderListChannelFilterFragment()
        {
            this.InitializePresenter();
        }

        public OrderListChannelFilterFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        protected override int ItemLayoutId
        {
            get
            {
                return 2131493202;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Selection;
            // Single choice with Selection interaction means only one channel can be chosen at a
            // time.
            ChoiceInputMode = ChoiceInputMode.Single;

            CellStyle = CellStyle.Default;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {

                o.DismissOnTap = true;

                // Phones keep the presenter's default size, and only tablets get the fixed
                // landscape size.
                if (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }
    }
}
