/*
 * Lists DiagnosticViewModel items in the framework's standard cell template, with group headers
 * and an up button in the action bar.
 */
using System;
using Android.Content;
using Android.OS;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Data;
using cyleTec.ViewModels;
using Object = Java.Lang.Object;
using cyleTec.DomainModels.Common;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.DiagnosticBindingProvider))]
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
			get { return Intersoft.FensalixAndroid.Resource.Layout.cell_template_standard; }
		}

		protected override bool ShowActionBarUpButton
		{
			get { return true; }
		}

        /// <summary>
        /// These options are set after base.Initialize so they override the base defaults.
        /// AutoSelectFirstItem selects the first row without a tap.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Manual;
            AutoSelectFirstItem = true;
            ShowGroupHeader = true;
        }
    }
}
