using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using cyleTec.ViewModels;
using Java.Lang;


namespace cyleTec.Android.Fragments
{
    /// <summary>
	/// Fragment used in the CrossUI container to display an instance of <see cref="Intersoft.Fensalix.UI.Controls.ItemsControl"/>.
	/// By using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can display an instance of <see cref="OwnerStoresFragment"/>.
	/// </summary>
	/// <remarks>
	/// It is recommended that you use this fragment without passing any arguments.
	/// To send an argument to the fragment using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can add it to the <see cref="IDictionary"/> instance representing the context.
    /// Furthermore, You should specify what property of this Fragment's <see cref="Intersoft.Fensalix.ViewModels.ViewModelBase"/> you want linked to that argument by means of a CrossBinding added to this fragment's <see cref="System.ComponentModel.BindingProvider"/>.
	/// </remarks>
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.OwnerStoresBindingProvider))]
    public class OwnerStoresFragment : RecyclerViewFragment<OwnerStoresViewModel>
    {
        #region Constructor
        public OwnerStoresFragment() : base()
        {
        }
        public OwnerStoresFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// A new Fade transition is returned on every access.
        /// </summary>
        public override Java.Lang.Object EnterTransition
        {
            get
            {
                return new global::Android.Transitions.Fade();
            }
        }

        protected override int FooterLayoutId
        {
            get
            {
                // The footer holds the add-store entry below the store list.
                return Resource.Layout.OwnerAddStore;
            }
        }
        #endregion
      
        /// <summary>
        /// Called after the required dependency services are set. Can be overridden if needed.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Tap;
            // Swipe or edit delete is the only edit option enabled.
            EditingOptions = Intersoft.Fensalix.Android.EditingOptions.Delete;
            // Initialize can run more than once on the same instance. The guard stops a second
            // Delete action from being added.
            if (EditActions.Count == 0)
            {
                EditActions.Add(new EditAction("Delete", true));
            }
        }

        public override View OnCreateView(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            // On tablets the list uses its own toolbar. This must be set before base.OnCreateView
            // builds the view.
            if (this.IsTablet())
                UseIndependentToolbar = true;

            return base.OnCreateView(inflater, container, savedInstanceState);
        }
    }
}
