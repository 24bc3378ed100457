/*
 * Shows opname details from OpnameDetailsViewModel in the OpnameDetail layout, with bindings
 * imported from OpnameDetailBindingProvider. Both constructors configure the presenter, so when
 * the fragment is shown as a presented view it closes on tap and takes the configured share of the
 * screen.
 */
using System;
using System.Drawing;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;

namespace telriTix.Android.Fragments
{
    [ImportBinding(typeof(OpnameDetailBindingProvider))]
    public class OpnameDetailFragment : Fragment<OpnameDetailsViewModel>
    {
        #region Constructors

        public OpnameDetailFragment()
        {
            InitializePresenter();
        }

        public OpnameDetailFragment(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties - Private

        private Button CloseButton { get; set; }

        #endregion

        #region Properties - Overriden

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.OpnameDetail; }
        }

        #endregion

        #region Methods - Overriden

        protected override void Initialize()
        {
            base.Initialize();
        }

        private void InitializePresenter()
        {
            // Runs from both constructors, so the Java-handle constructor path gets the same
            // presenter settings.
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // Landscape uses 80 by 70 and the other orientation 80 by 80, in the percentage
                // units the property names give.
                o.PreferredContentPercentageLandscape = new Size(80, 70);
                o.PreferredContentPercentage = new Size(80, 80);
            });
        }

        #endregion

        /// <summary>
        /// Adds nothing beyond the base inflation.
        /// </summary>
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }
    }
}
