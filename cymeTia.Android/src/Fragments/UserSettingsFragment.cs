using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Forms;
using System;
using static Intersoft.Fensalix.Android.v7.FormBuilders.DetailWidgets.DetailWidget;
using NoCaseAttribute = Intersoft.Fensalix.NoCaseAttribute;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Represents the user settings fragment.
    /// </summary>
    public class UserSettingsFragment
        : Intersoft.Fensalix.Android.v7.FormFragment<UserSettingsViewModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the UserSettingsFragment class
        /// </summary>
        public UserSettingsFragment() { }

        /// <summary>
        /// A constructor required by the runtime and preserved for any instance
        /// which gets constructed from Java side. This constructor is not intended to be used anywhere
        /// from the managed code. Fragment extends the Java.Lang.Object class.
        /// </summary>
        /// <param name="javaReference">Holds a reference to the Java object.</param>
        /// <param name="transfer">Indicates how and when the managed object should transition between being weakly and strongly referenced.</param>
        public UserSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        #endregion

        #region Overrides

        /// <summary>
        /// Row separators and a "SaveButton" action are added after the base setup.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.ShowSeparator = true;
            this.AddBarItem(new BarItem("SaveButton", CommandItemType.Action));
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();            
        }

        #endregion
    }
}
