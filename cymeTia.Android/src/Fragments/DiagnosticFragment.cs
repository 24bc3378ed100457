/*
 * Lists DiagnosticViewModel items in a recycler view, bound through DiagnosticBindingProvider,
 * with group headers shown, the first item selected automatically and an up button in the action
 * bar. Each row reuses the Fragment_Checkoout_Request_Item layout.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(DiagnosticBindingProvider))]
    public class DiagnosticFragment : RecyclerViewFragment<DiagnosticViewModel>
    {

        public DiagnosticFragment():base()
		{
		}

        public DiagnosticFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.Fragment_Checkoout_Request_Item; }
        }

        protected override bool ShowActionBarUpButton
        {
            // The getter always returns true, so the up button shows on every device kind, unlike
            // FilterLogFragment, which shows it only on phones.
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// The list options are set after base.Initialize, so they replace the base defaults
        /// instead of being reset by them.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Customizable;
            AutoSelectFirstItem = true;
            ShowGroupHeader = true;
        }
    }
}
