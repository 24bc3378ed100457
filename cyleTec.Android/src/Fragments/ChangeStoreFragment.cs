/*
 * Presents the owner's stores as a single-choice list for ChangeStoreViewModel, reusing the
 * owner-stores layouts and binding provider. Presenter options set in both constructors make it
 * dismissible by tap and size it as a share of the screen, with a narrower landscape width.
 * Initialize then puts the list into select mode with one choice at a time.
 */
using System;
using Android.OS;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace cyleTec.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.OwnerStoresBindingProvider))]
    public class ChangeStoreFragment : RecyclerViewFragment<ChangeStoreViewModel>
    {
        public ChangeStoreFragment() : base()
        {
            InitializePresenter();
        }
        public ChangeStoreFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #region Public Properties
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.OwnerStoresFragment; }
        }
        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.OwnerStoresItem;
            }
        }
        #endregion
        /// <summary>
        /// Called after the required dependency services are set. Can be overridden if needed.
        /// </summary>
        protected override void Initialize()
        {
            // Base setup runs first, and the interaction and choice modes below are applied on top
            // of it.
            base.Initialize();
            InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Select;
            ChoiceInputMode = Intersoft.Fensalix.Android.ChoiceInputMode.Single;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // Portrait uses width 60 and height 40. Landscape narrows the width to 40 and
                // keeps the height at 40.
                o.PreferredContentPercentage = new System.Drawing.Size(60, 40);
                o.PreferredContentPercentageLandscape = new System.Drawing.Size(40, 40);
            });
        }

    }
}
