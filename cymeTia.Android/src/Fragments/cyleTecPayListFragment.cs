/*
 * Presents a single-choice list from the pay list view model in a recycler view, with each row
 * drawn by the checked item layout. The list sits inside a presenter that dismisses on tap and
 * asks for 500 by 250 in landscape. Initialize turns off grouping, lets a tap choose an item and
 * shows separators. When the view model reports a change to its Close property, the hosting
 * activity is finished.
 */
using System;
using System.ComponentModel;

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

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels.CheckOut;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(PaymentTypeListBindingProvider))]
    public class cyleTecPayListFragment : RecyclerViewFragment<CyleTecPayListViewModel>
    {
        #region Constructors

        public cyleTecPayListFragment()
        {
            InitializePresenter();
        }

        public cyleTecPayListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Overridden - Properties

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.cyleTecPayListFragmentContent; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.IntersoftCollectionViewItemChecked; }
        }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            EnableGrouping = false;

            // Choose interaction paired with tap input lets a row be picked with a single tap.
            InteractionMode = ListViewInteraction.Choose;
            ChoiceInputMode = ChoiceInputMode.Tap;

            ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // The property name is matched as a plain string, so renaming Close in the view model
            // silently stops this check; the whole activity ends, not only this fragment.
            if (e.PropertyName == "Close")
            {
                Activity.Finish();
            }
        }
        #endregion
    }
}
