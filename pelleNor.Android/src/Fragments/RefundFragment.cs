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

using System.ComponentModel;
using System.Drawing;

#endregion

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the list fragment for list items or cells.
    /// </summary>
    [ImportBinding(typeof(RefundBindingProvider))]
    public class RefundFragment : RecyclerViewFragment<RefundViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the RefundFragment class.
        /// </summary>
        public RefundFragment() 
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Initializes a new instance of the RefundFragment class.
        /// </summary>
        public RefundFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) 
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// The device kind is looked up once and cached, because both Initialize and the presenter
        /// setup ask for it.
        /// </summary>
        private bool? _isPhone;

        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    _isPhone = AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone;
                }
                // Value is safe to read here because the branch above always assigns it on first
                // access.
                return _isPhone.Value;
            }
        }

        /// <summary>
        /// Identifier of footer layout resource to be inflated for this fragment.
        /// </summary>
        protected override int FooterLayoutId
        {
            get
            {
                return 2131493249;
            }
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
            // Phones keep the host toolbar, and only larger devices get their own independent
            // toolbar.
            if (!IsPhone)
            {
                this.UseIndependentToolbar = true;
            }
            
            this.ChoiceInputMode = ChoiceInputMode.Multiple;
            this.InteractionMode = ListViewInteraction.SelectionMultiple;

            this.EditingOptions = EditingOptions.Delete | EditingOptions.OptionPanel;
        }

        /// <summary>
        /// Initializes the content presenter.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                if (IsPhone)
                {
                    o.DismissOnTap = true;
                    // Phones use 90 by 70 percent in any orientation, while other devices only get
                    // 60 by 60 in landscape.
                    o.PreferredContentPercentage = new System.Drawing.Size(90, 70);
                }
                else
                {
                    o.DismissOnTap = true;
                    o.PreferredContentPercentageLandscape = new System.Drawing.Size(60, 60);
                }
            }
            );
        }

        /// <summary>
        /// Called when a property of the invariant storage has been changed.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // The view model raises "Close" to finish the refund activity.
            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }
    }
}
