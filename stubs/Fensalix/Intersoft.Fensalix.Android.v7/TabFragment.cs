// Stand-in for the Fensalix framework's tab fragment base (a fragment whose view model's items are shown as tabs): written from its callers.
using System;
using Android.Runtime;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.Android.v7
{
    public class TabFragment<TViewModel> : Fragment<TViewModel>
        where TViewModel : class, IViewModel
    {
        public TabFragment()
        {
        }

        protected TabFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>Sets up the tab layout, after the view is created.</summary>
        protected virtual void InitializeTabLayout()
        {
            var id = TabLayoutId;
            var tabLayout = id > 0 && View != null ? View.FindViewById<global::Android.Support.Design.Widget.TabLayout>(id) : null;
            if (tabLayout != null)
                InitializeTabLayout(tabLayout);
        }

        /// <summary>The id of the tab layout in the fragment's view (0: none).</summary>
        protected virtual int TabLayoutId
        {
            get { return 0; }
        }

        /// <summary>Sets up the tab layout found for TabLayoutId.</summary>
        protected virtual void InitializeTabLayout(global::Android.Support.Design.Widget.TabLayout tabLayout)
        {
        }

        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();
            InitializeTabLayout();
        }
    }
}
