/*
 * Shows the quantity form in a presenter that closes on tap and, in landscape, sizes itself to 600
 * by 400. It grows to 600 by 600 when the resolved ecosystem listing exists and has price override
 * enabled. Both constructors configure the presenter, the content comes from the quantity layout,
 * and Initialize turns on row separators once the base setup is done.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Annotation;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;

using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using cyleTec.Services;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(QuantityBindingProvider))]
    public class QuantityFragment : FormFragment<QuantityViewModel>
    {
        #region Constructors

        public QuantityFragment()
        {
            // Called from both constructors, so the presenter options are set however the fragment
            // is created.
            InitializePresenter();
        }

        public QuantityFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties

        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.IntersoftListRowSeparator_Index; }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.QuantityFragmentContent; }
        }

        #endregion

        #region Overriden Methods

        protected override void Initialize()
        {
            base.Initialize();

            ShowSeparator = true;
        }

        #endregion

        #region Non-Public Methods

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // This starting value is always replaced, because both branches below assign the
                // landscape size again.
                o.PreferredContentSizeLandscape = new System.Drawing.Size(600, 400);
                o.PreferredContentPercentageLandscape = new System.Drawing.Size(80, 70);

                var appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();
                // A null listing falls to the else branch, so the form keeps 600 by 400; only a
                // listing with price override enabled makes it 600 by 600.
                if (appEcosystemListing != null && appEcosystemListing.OverridePriceEnable)
                {
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(600, 600);
                }
                else
                {
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(600, 400);
                }
            });
        }        

        #endregion
    }
}
