/*
 * Presents a searchable, ungrouped list as a dialog that dismisses on tap. Items respond to taps
 * only, with flat subtitle-right cells and separators. Both constructors configure the presenter,
 * so the settings hold whether the fragment is created from managed code or recreated through a
 * JNI handle. On tablets, a preferred landscape content size of 500 by 250 is also set.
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

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.ItemToSplitBindingProvider))]
    public partial class ItemToSplitFragment : SearchableRecyclerViewFragment<ItemToSplitViewModel>
    {
        #region Constructors
        /// <summary>
        /// Presenter options are set at construction, before any lifecycle callback runs.
        /// </summary>
        public ItemToSplitFragment()
            : base()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// This constructor is used when the runtime wraps an existing Java instance. Without this
        /// call, a recreated fragment would miss the presenter options.
        /// </summary>
        public ItemToSplitFragment(IntPtr javaReference, JniHandleOwnership transfer)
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
            get { return Resource.Layout.OrderWithTableCell; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Tap-only interaction is paired with a multiple choice mode. The choice mode is set but
        /// does not turn on selection taps.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.TapOnly;
            this.ChoiceInputMode = ChoiceInputMode.MultipleComplex;

            CellStyle = CellStyle.FlatSubtitleRight;

            ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            // DismissOnTap is true on every device kind. Tablets only add a fixed landscape size.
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

        #endregion

    }

}
