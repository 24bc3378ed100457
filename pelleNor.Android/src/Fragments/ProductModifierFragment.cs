/*
 * Shows modifier cells in a grid with 6 columns, an item offset of 6 and multi-select on click.
 * Grouping is turned on for the underlying recycler view. It is presented as a dialog that
 * dismisses on tap and has an extra command area inflated from DialogCancelButton, with
 * "ClearButton" listed as its command view. Both constructors apply this presenter setup, and the
 * landscape size is 80 by 50 percent on every device kind.
 */
using System;
using System.Collections.Generic;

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
using Intersoft.Fensalix.Android.v7.Controls;
using Intersoft.Fensalix.Android.v7.ComponentModels;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.ProductModifierBindingProvider))]
    public partial class ProductModifierFragment : GridViewFragment<ProductModifierViewModel>
    {
        #region Constructors
        /// <summary>
        /// Presenter options are applied at construction, whichever constructor the runtime uses.
        /// </summary>
        public ProductModifierFragment()
            : base()
        {
            this.InitializePresenter();
        }

        public ProductModifierFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }
        #endregion

         protected override int EmptyViewContainerId
		{
			get
			{
				return 0;
			}
		}

        #region Properties

        protected override int ContentLayoutId
        {
            get { return 2131492935; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ModifierCell; }
        }
        #endregion

        /// <summary>
        /// Grouping is enabled on the recycler view itself after the base has set it up, so it
        /// holds once the view exists. Calling the base first leaves its other initialization
        /// intact.
        /// </summary>
        protected override void InitializeRecylerView(Intersoft.Fensalix.Android.v7.Controls.RecyclerView recyclerView)
        {
            base.InitializeRecylerView(recyclerView);
            base.RecyclerView.EnableGrouping = true;
        }

        #region Methods
        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.MultipleSelectionOnClick;
            this.ChoiceInputMode = ChoiceInputMode.MultipleComplex;

            base.ShowSeparator = true;

            base.Orientation = 1;

            base.ColumnSize = 6;
            base.ItemOffset = 6;

        }

        private void InitializePresenter()
        {
			// CommandViewId names the command view by string, so "ClearButton" must match an
			// identifier in the DialogCancelButton layout for the command to bind.
			this.ConfigurePresenter(o =>
			{
                o.DismissOnTap = true;
				o.CommandLayoutId = Resource.Layout.DialogCancelButton;
                o.CommandViewId = new System.Collections.Generic.List<string>() { "ClearButton" };
				o.PreferredContentPercentageLandscape = new System.Drawing.Size(80, 50);
			});
        }

        #endregion
    }
}
