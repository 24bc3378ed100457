using Android.Support.V7.Widget;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Common;
using Intersoft.Fensalix.Android.Dialog;
using Intersoft.Fensalix.Android.Views.FormBuilders;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.FormBuilders;
using cyleTec.ViewModels;
using System;
using NoCaseAttribute = Intersoft.Fensalix.NoCaseAttribute;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Represents the General Settings fragment.
    /// </summary>
    public class GeneralSettingsFragment
        : Intersoft.Fensalix.Android.v7.FormFragment<GeneralSettingViewModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the GeneralSettingsFragment class
        /// </summary>
        public GeneralSettingsFragment() { }

        /// <summary>
        /// A constructor required by the runtime and preserved for any instance
        /// which gets constructed from Java side. This constructor is not intended to be used anywhere
        /// from the managed code. Fragment extends the Java.Lang.Object class.
        /// </summary>
        /// <param name="javaReference">Holds a reference to the Java object.</param>
        /// <param name="transfer">Indicates how and when the managed object should transition between being weakly and strongly referenced.</param>
        public GeneralSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        #endregion

        #region Overrides

        /// <summary>
        /// Fades the form in when it is shown.
        /// </summary>
        public override Java.Lang.Object EnterTransition
        {
            get
            {
                return new global::Android.Transitions.Fade();
            }
        }

        /// <summary>
        /// The "SaveButton" bar item is an action command; it is added after base.Initialize so the
        /// base setup does not reset it.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.ShowSeparator = true;

            this.AddBarItem(new BarItem("SaveButton", CommandItemType.Action));
        }

        /// <summary>
        /// Adds nothing to the base; the form layout comes from the view model's definition.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();            
        }

        #endregion
    }
}
