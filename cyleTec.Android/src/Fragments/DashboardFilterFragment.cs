/*
 * Lists dashboard filter options for DashboardFilterViewModel in a recycler view with item,
 * content and footer layouts, and lets the user pick several items at once. Presenter sizing is
 * set in both constructors, and Initialize later switches the list into multiple-choice select
 * mode.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace cyleTec.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.DashboardFilterBindingProvider))]
    public class DashboardFilterFragment : RecyclerViewFragment<cyleTec.ViewModels.DashboardFilterViewModel>
    {
        #region Constructor
        public DashboardFilterFragment() : base()
        {
            InitializePresenter();
        }
        public DashboardFilterFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Footer row shown after the filter items.
        /// </summary>
        protected override int FooterLayoutId
        {
            get { return Resource.Layout.FilterFooterItem; }
        }
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.FilterFragment; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.FilterItem; }
        } 
        #endregion

        /// <summary>
        /// Called after the required dependency services are set. Can be overridden if needed.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Select;
            // Multiple rather than the Single used by ChangeStoreFragment, so several filters can
            // be selected together.
            ChoiceInputMode = Intersoft.Fensalix.Android.ChoiceInputMode.Multiple;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                // Only the width is given as a value here: 80 in portrait and 40 in landscape. The
                // height component is passed as -1 in both.
                o.PreferredContentPercentage = new System.Drawing.Size(80, -1);
                o.PreferredContentPercentageLandscape = new System.Drawing.Size(40, -1);
            });
        }
    }
}
