/*
 * Lists the diagnostic view model's items in a recycler view using the listitem_diagnostic row
 * layout and bindings from DiagnosticBindingProvider. Items are grouped under headers, a tap
 * navigates to the item, the first item is selected automatically, and the action bar shows an Up
 * button.
 */
using System;
using Android.OS;
using Android.Views;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Data;
using cyleTec.ViewModels;
using Android.Widget;
using Android.Content;

namespace cyleTec.Android.Fragments
{
    [ImportBinding(typeof(DiagnosticBindingProvider))]
    public class DiagnosticFragment : RecyclerViewFragment<DiagnosticViewModel>
    {
        public DiagnosticFragment()
        {
        }

        public DiagnosticFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }        

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.listitem_diagnostic;
            }
        }

        protected override bool ShowActionBarUpButton
        {
            get
            {
                return true;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.Navigation;
            this.AutoSelectFirstItem = true;
            this.ShowGroupHeader = true;            
        }
    }
}
