// POS F&B's drawer shows its menu (035's NavigationViewModel, its DrawerViewModel's left view model) in
// this list; modelled on POS Express's NavigationListFragment (without its header).
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.NavigationBindingProvider))]
    public class NavigationListFragment : RecyclerViewFragment<NavigationViewModel>
    {
        public NavigationListFragment()
        {
        }

        public NavigationListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void Initialize()
        {
            base.Initialize();
            CellStyle = CellStyle.Indication;
            InteractionMode = ListViewInteraction.Tap;
            ShowGroupHeader = false;
        }
    }
}
