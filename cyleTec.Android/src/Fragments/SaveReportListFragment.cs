/*
 * Lists saved reports for SaveReportListViewModel with a header row and a per-item layout, inside
 * a presenter that a tap can dismiss. Items respond to taps rather than selection, and selection
 * state is disabled.
 */
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using System;

namespace cyleTec.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.SaveReportListBindingProvider))]
    public class SaveReportListFragment : RecyclerViewFragment<SaveReportListViewModel>
    {
        #region Constructor

        public SaveReportListFragment()
            : base()
        {
            InitializePresenter();
        }

        /// <summary>
        /// The runtime uses this JNI constructor when it recreates the wrapper, so it needs the
        /// same presenter setup as the default constructor.
        /// </summary>
        public SaveReportListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        protected override int HeaderLayoutId
        {
            get { return Resource.Layout.SaveReportListHeader; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.SaveReportListItem; }
        }

        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Tap;
            // Sets padding of 16 on every side, whereas the report fragments set zero padding.
            Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(16);
            DisableSelectionState = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }
    }

}
