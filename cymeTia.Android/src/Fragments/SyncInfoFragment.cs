/*
 * Lists SyncInfoListViewModel entries in a selectable recycler view with sync_info_item_layout and
 * bindings from SynchronizationInfoBindingProvider2. Its presenter dismisses on tap and, on
 * tablets, prefers a 500 by 280 landscape content size.
 */
using System;
using System.Drawing;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.BindingProviders.SynchronizationInfoBindingProvider2))]
    public class SyncInfoFragment : RecyclerViewFragment<cyleTec.ViewModels.SyncInfoListViewModel>
    {
        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Selection;
        }
        
        public SyncInfoFragment()
        {
            // Both constructors set up the presenter, including the one the runtime uses with a
            // Java handle.
            InitializePresenter();
        }
        
        public SyncInfoFragment(IntPtr javaReference, JniHandleOwnership transfer): base(javaReference, transfer)
        {
            InitializePresenter();
        }
        
        protected override int ItemLayoutId {
            get {
                return Resource.Layout.sync_info_item_layout;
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
                    o.PreferredContentSizeLandscape = new Size(500,280);
                }
            });
        }
    }
}
