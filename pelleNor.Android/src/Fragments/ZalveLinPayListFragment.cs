#region Using Directives

using Android.OS;
using Android.Views;
using Android.Widget;

using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;

using System.ComponentModel;

#endregion

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the list fragment for list items or cells.
    /// </summary>
    [ImportBinding(typeof(CyleTecPayListBindingProvider))]
    public class ZalveLinPayListFragment : Intersoft.Fensalix.Android.v7.RecyclerViewFragment<CyleTecPayListViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the ZalveLinPayListFragment class.
        /// </summary>
        public ZalveLinPayListFragment() 
        {
        }

        /// <summary>
        /// Initializes a new instance of the ZalveLinPayListFragment class.
        /// </summary>
        public ZalveLinPayListFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) 
        {
        }

        /// <summary>
        /// Identifier of item layout resource to be inflated for list or grid fragments.
        /// </summary>
        protected override int ItemLayoutId
        {
            get
            {
                return 2131493202;
            }
        }

        /// <summary>
        /// Initializes the fragment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Selection with Single choice keeps exactly one payment marked as chosen.
            this.InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Selection;
            this.ChoiceInputMode = Intersoft.Fensalix.Android.ChoiceInputMode.Single;
            this.ShowSeparator = true;
        }

        /// <summary>
        /// Called when a property of the invariant storage has been changed.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Neither constructor configures a presenter, so this list uses the default
            // presentation; closing it goes only through "Close".
            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }
    }
}
