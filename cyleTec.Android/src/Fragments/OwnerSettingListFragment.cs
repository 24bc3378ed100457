using System;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace cyleTec.Android.Fragments
{
    /// <summary>
    /// Fragment used in the CrossUI container to display an instance of <see cref="Intersoft.Fensalix.UI.Controls.ItemsControl"/>.
    /// By using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can display an instance of <see cref="OwnerSettingListFragment"/>.
    /// </summary>
    /// <remarks>
    /// It is recommended that you use this fragment without passing any arguments.
    /// To send an argument to the fragment using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can add it to the <see cref="IDictionary"/> instance representing the context.
    /// Furthermore, You should specify what property of this Fragment's <see cref="Intersoft.Fensalix.ViewModels.ViewModelBase"/> you want linked to that argument by means of a CrossBinding added to this fragment's <see cref="System.ComponentModel.BindingProvider"/>.
    /// </remarks>
    [ImportBinding(typeof(Intersoft.Fensalix.Android.NavigationBindingProvider))]
    public class OwnerSettingListFragment : RecyclerViewFragment<OwnerSettingListViewModel>
    {
        #region Constructor

        public OwnerSettingListFragment()
            : base()
        {
        }

        public OwnerSettingListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }     
        #endregion

        /// <summary>
        /// Called after the required dependency services are set. Can be overridden if needed.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Each settings entry opens on tap, and navigation comes from
            // NavigationBindingProvider.
            InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Tap;
            // Selects the first setting automatically, so the detail side of the split view on
            // tablets is not empty at start.
            AutoSelectFirstItem = true;

        }
    }
}
