using Android.Graphics;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using cyleTec;
using Java.Security.Interfaces;
using Java.Security.Spec;
using Java.Util;
using cyleTec.ViewModels;
using Org.W3c.Dom;
using System;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Represents the settings list fragment.
    /// </summary>
    [ImportBinding(typeof(cyleTec.SettingListBindingProvider))]
    public class SettingsListFragment
        : Intersoft.Fensalix.Android.v7.RecyclerViewFragment<SettingsListViewModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SettingsListFragment class
        /// </summary>
        public SettingsListFragment() { }

        /// <summary>
        /// A constructor required by the runtime and preserved for any instance
        /// which gets constructed from Java side. This constructor is not intended to be used anywhere
        /// from the managed code. Fragment extends the Java.Lang.Object class.
        /// </summary>
        /// <param name="javaReference">Holds a reference to the Java object.</param>
        /// <param name="transfer">Indicates how and when the managed object should transition between being weakly and strongly referenced.</param>
        public SettingsListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        #endregion

        #region Overrides

        /// <summary>
        /// Grouping is off and multiple selection is on, so the settings list shows as one flat
        /// section.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            base.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.SelectMultiple;
        }

        #endregion
        /// <summary>
        /// Resolved from the container on every access rather than cached, so the fragment always
        /// logs through the current shared instance.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // Each resume and pause writes an activity log entry under the "Checkout" category
            // with an empty Guid.
            AppViewModel.AddActivityLog("SettingList Fragment Resumed", "Checkout", "", Guid.Empty);
        }

        public override void OnPause()
        {
            base.OnPause();
            AppViewModel.AddActivityLog("SettingList Fragment Paused", "Checkout", "", Guid.Empty);
        }
    }
}
