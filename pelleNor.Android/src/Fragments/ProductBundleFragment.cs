/*
 * Shows a vertical grid with 6 columns and an item offset of 6, using product cells with
 * multi-select on click and separators. It is presented as a dialog that dismisses on tap. Both
 * constructors set the presenter's landscape content percentage to 80 by 50 on every device kind.
 * EmptyViewContainerId returns 0.
 */
using System;

using System.Drawing;

using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Android.Support.V4.App;
using Android.Support.V7.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;
using Android.Graphics;
using Intersoft.Fensalix.Android.v7.ComponentModels;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.ProductBundleBindingProvider))]
    public partial class ProductBundleFragment : GridViewFragment<ProductBundleViewModel>
    {
        #region Constructors
        /// <summary>
        /// Configures the presenter at construction so the options hold before the fragment is
        /// shown.
        /// </summary>
        public ProductBundleFragment()
            : base()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Runtime re-creation from a Java handle goes through here, so the same presenter setup is
        /// repeated.
        /// </summary>
        public ProductBundleFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }
        #endregion

        #region Properties

        protected override int EmptyViewContainerId
        {
            get
            {
                return 0;
            }
        }

        protected override int ContentLayoutId
        {
            get { return 2131492935; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ProductCell; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Clicking an item toggles its selection, and several items may be selected at once.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.MultipleSelectionOnClick;
            this.ChoiceInputMode = ChoiceInputMode.MultipleComplex;

            ShowSeparator = true;

            Orientation = 1;

            ColumnSize = 6;
            ItemOffset = 6;
        }

        /// <summary>
        /// Unlike the list dialogs, sizing is given as a percentage and applies on phones as well
        /// as tablets.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                o.PreferredContentPercentageLandscape = new System.Drawing.Size(80, 50);
            });
        }

        #endregion

    }

}
