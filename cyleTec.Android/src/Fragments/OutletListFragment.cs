/*
 * Shows a tappable, single-choice list of outlets with its own content, header and item layouts,
 * bound through OutletListBindingProvider. Both constructors configure the presenter, so it is set
 * up on either creation path, including recreation from a Java handle. When the view model raises
 * Close, the hosting activity is finished, which ends the whole screen rather than just this
 * fragment.
 */
namespace cyleTec.Android.Fragments
{
    using global::Android.Runtime;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.Android.v7;
    using Resource = cyleTec.Android.Resource;
    using cyleTec.Core.BindingProviders;
    using cyleTec.Model;
    using cyleTec.ViewModels;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ImportBinding(typeof(OutletListBindingProvider))]
    public class OutletListFragment : RecyclerViewFragment<OutletListViewModel>
    {
        #region Constructors

        public OutletListFragment() : base()
        {
            InitializePresenter();
        }

        public OutletListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.outletList;
            }
        }

        protected override int HeaderLayoutId
        {
            get
            {
                return Resource.Layout.outletListHeader;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.outletListItem;
            }
        }

        #endregion

        #region Overrides

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.Tap;
            this.ChoiceInputMode = ChoiceInputMode.Single;
            ShowSeparator = true;

        }
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "Close")
            {
                this.Activity.Finish();
            }
        }

        #endregion

        /// <summary>
        /// The presenter dismisses on tap on every device kind. On phones it also requests a
        /// content size 350 wide in landscape, with -1 passed as the height.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Phone)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(350, -1);
                }
            });
        }
    }
}
