/*
 * Lists CyleTecPayListViewModel accounts with separators, selected by single tap in toggle choice
 * mode. It finishes the hosting activity when the view model raises "Close". Unlike its sibling
 * fragments, its constructors set no presenter options.
 */
using System;
using Android.App;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.ViewModels;
using System.ComponentModel;
using cyleTec.Core.BindingProviders;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(CyleTecPayListBindingProvider))]
    public class ZalveLinPayListFragment : RecyclerViewFragment<CyleTecPayListViewModel>
    {
        public ZalveLinPayListFragment() { }

        public ZalveLinPayListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override int ItemLayoutId => Resource.Layout.CyleTecPayAccountListItem;
        
        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.SingleTapSelect;

            ChoiceInputMode = ChoiceInputMode.Toggle;
            ShowSeparator = true;
        }

        /// <summary>
        /// Only the exact name "Close" finishes the activity.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "Close") Activity.Finish();
        }
    }
}
