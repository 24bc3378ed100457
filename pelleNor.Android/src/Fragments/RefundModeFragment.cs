/*
 * Lists the refund modes as a single-choice list with separators and no grouping, bound through
 * ReportViewModeBindingProvider. The presenter has DismissOnTap set for every device, and tablets
 * additionally request a 500 by 250 landscape size.
 */
#region Using Directives

using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;

#endregion

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the list fragment for choosing the refund mode.
    /// </summary>
    [ImportBinding(typeof(ReportViewModeBindingProvider))]
    public class RefundModeFragment : RecyclerViewFragment<RefundModeViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the RefundModeFragment class.
        /// </summary>
        public RefundModeFragment() 
        {
            // This runs in both constructors, so the presenter options also apply when the runtime
            // recreates the fragment from a JNI handle.
            this.InitializePresenter();
        }

        /// <summary>
        /// Initializes a new instance of the RefundModeFragment class.
        /// </summary>
        public RefundModeFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) 
        {
            this.InitializePresenter();
        }

        protected override int ItemLayoutId
        {
            get
            {
                // This is the same item layout identifier that the order list filter fragments
                // use.
                return 2131493202;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            // Grouping is off, so the modes show as one flat list. With single choice, picking a
            // mode replaces any earlier pick.
            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Selection;
            this.ChoiceInputMode = ChoiceInputMode.Single;
            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;

                // On phones only DismissOnTap is set, and the presenter keeps its default size.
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
