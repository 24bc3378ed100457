/*
 * Shows an ungrouped recycler list with a SplitByPercentageHeader header above
 * SplitByPercentageCell rows and no outer padding. It is presented as a dialog that dismisses on
 * tap. Both constructors configure the presenter, and tablets also get a landscape content size of
 * 60 by 60 percent.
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
    [ImportBinding(typeof(cyleTec.SplitByPercentageBindingProvider))]
    public partial class SplitByPercentageFragment : RecyclerViewFragment<SplitByPercentageViewModel>
    {
        #region Constructors
        /// <summary>
        /// The presenter is configured here so the options exist before the fragment is displayed.
        /// </summary>
        public SplitByPercentageFragment()
            : base()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Used when the fragment is recreated around an existing Java object. The presenter setup
        /// is repeated.
        /// </summary>
        public SplitByPercentageFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }
        #endregion

        #region Properties

        protected override int HeaderLayoutId
        {
            get { return Resource.Layout.SplitByPercentageHeader; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.SplitByPercentageCell; }
        }
        #endregion

        protected override void Initialize()
        {
            base.Initialize();

            base.EnableGrouping = false;
            // Zero padding on all four sides lets the header and cells reach the container edges.
            base.Appearance.Padding = new Thickness(0, 0, 0, 0);
        }

		private void InitializePresenter()
		{
			// Phones keep only DismissOnTap. The percentage size applies only when the device kind
			// is Tablet.
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;

				if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
				{
					o.DismissOnTap = true;
						o.PreferredContentPercentageLandscape = new System.Drawing.Size(60, 60);
				}
			});
		}
    }

}
