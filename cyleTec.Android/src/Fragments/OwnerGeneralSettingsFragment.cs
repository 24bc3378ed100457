using System;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using Android.Transitions;
using Java.Lang;

namespace cyleTec.Android.Fragments
{
    /// <summary>
	/// Fragment used in the CrossUI container to display an instance of <see cref="Intersoft.Fensalix.UI.Controls.ItemCollectionControl"/>.
	/// By using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can display an instance of <see cref="OwnerGeneralSettingsFragment"/>.
	/// </summary>
	/// <remarks>
	/// It is recommended that you use this fragment without passing any arguments.
    /// To send an argument to the fragment using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can add it to the <see cref="IDictionary"/> instance representing the context.
    /// Furthermore, You should specify what property of this Fragment's <see cref="Intersoft.Fensalix.ViewModels.EditableViewModel.Item"/> you want linked to that argument by means of a CrossBinding added to this fragment's <see cref="System.ComponentModel.BindingProvider"/>.
	/// </remarks>
    public class OwnerGeneralSettingsFragment : FormFragment<OwnerGeneralSettingViewModel>
    {
        #region Constructor
        public OwnerGeneralSettingsFragment() : base()
        {
        }
        public OwnerGeneralSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Fades the screen in. A new Fade is created on every read.
        /// </summary>
        public override Java.Lang.Object EnterTransition
        {
            get
            {
                return new Fade();
            }
        }
        #endregion  

        /// <summary>
        /// Called after the required dependency services are set. Can be overridden if needed.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Draws separators between form rows.
            ShowSeparator = true;
            // Adds a standard Save command with the "SaveButton" identifier.
            AddBarItem(new Intersoft.Fensalix.Android.v7.BarItem("SaveButton", Intersoft.Fensalix.CommandItemType.Save));
        }

        protected override void OnViewCreated ()
        {
            base.OnViewCreated();
        }
    }
}
