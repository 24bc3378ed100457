/*
 * Presents a list of OrderWithTableListCell rows in a searchable-dialog layout, ungrouped and
 * tap-only with separators. It is a dialog that dismisses on tap. When the view model raises
 * "Close", the fragment finishes its hosting Activity, which ends the whole screen and not just
 * this list. Both constructors configure the presenter, and tablets add a fixed 500 by 250
 * landscape size.
 */
using System;
using System.ComponentModel;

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

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.ExpressSavedCartBindingProvider))]
    public partial class SplitOrderByPercentageListFragment : RecyclerViewFragment<SplitOrderByPercentageListViewModel>
    {
        #region Constructors
        /// <summary>
        /// Presenter options are set at construction so they apply before the fragment is shown.
        /// </summary>
        public SplitOrderByPercentageListFragment()
            : base()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// The runtime uses this constructor when recreating the fragment around a Java handle, so
        /// the presenter is configured here too.
        /// </summary>
        public SplitOrderByPercentageListFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }
        #endregion

        #region Properties

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.SearchableDialogPlainMenu; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.OrderWithTableListCell; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Rows respond to taps only. The single-choice mode is set but does not add selection on
        /// tap.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.TapOnly;
            this.ChoiceInputMode = ChoiceInputMode.SingleComplex;

            this.CellStyle = CellStyle.FlatSubtitleRight;

            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            // DismissOnTap is true on all device kinds. The fixed landscape size is applied only
            // on tablets.
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }

        /// <summary>
        /// "Close" is a command signal sent as a property name, and any other name goes only to the
        /// base handler.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "Close")
            {
                // Finishing the Activity closes everything it hosts. This also depends on the
                // fragment still being attached, since Activity is read without a null check.
                this.Activity.Finish();
            }
        }
        #endregion

    }

}
