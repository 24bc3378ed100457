/*
 * Shows SyncInfoDetailViewModel items in a recycler view with the synchronization log item layout.
 * The presenter dismisses on tap and, on tablets, prefers a 550 by 300 landscape size, a little
 * larger than the 500 by 280 used by the sync info list.
 */
using System;
using System.Drawing;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.BindingProviders.SynchronizationInfoBindingProvider))]
    public class SyncInfoDetailFragment : RecyclerViewFragment<cyleTec.ViewModels.SyncInfoDetailViewModel>
    {
        public SyncInfoDetailFragment()
        {
            // Called from both constructors, so the presenter settings hold however the fragment
            // is created.
            InitializePresenter();
        }
        
        public SyncInfoDetailFragment(IntPtr javaReference, JniHandleOwnership transfer): base(javaReference, transfer)
        {
            InitializePresenter();
        }
        
        protected override int ItemLayoutId {
            get {
                return Resource.Layout.log_synchronization_item_layout;
            }
        }
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o=>
            {
                o.DismissOnTap = true;
                // Only tablets get the preferred landscape size; on other device kinds only the
                // tap dismissal is set.
                if(AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap=true;
                    o.PreferredContentSizeLandscape = new Size(550,300);
                }
            });
        }
    }
}
