/*
 * Shows TableLayoutTabViewModel as tabs in a scrollable TabLayout and rebuilds them when the view
 * model raises "UpdateTab". The TabLayout is found only in OnViewCreated, so rebuild requests that
 * arrive before then are ignored.
 */
#region Using Directives

using System;
using System.ComponentModel;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Widget;

using Intersoft.Android.Extensions;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Data;

using cyleTec.DomainModels.Commerce;
using cyleTec.Utilities;
using Intersoft.AppFramework;
using cyleTec.ViewModels;

#endregion

namespace pelleNor.Android.Fragments
{
    public class TableLayoutTabFragment : TabFragment<TableLayoutTabViewModel>
    {
        public TableLayoutTabFragment()
        {
        }

        public TableLayoutTabFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public TabLayout TabLayout { get; set; }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // The old tabs are removed before the base builds the set again from the view model,
            // so the two sets do not pile up.
            if (e.PropertyName == "UpdateTab")
            {
                if (TabLayout != null)
                {
                    TabLayout.RemoveAllTabs();
                    InitializeTabLayout(TabLayout);
                }
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            TabLayout = View.FindViewById<TabLayout>(TabLayoutId);

            if (TabLayout != null)
            {
                // Scrollable mode lets the tab row scroll sideways instead of squeezing every tab
                // into the screen width.
                TabLayout.TabMode = TabLayout.ModeScrollable;
            }
        }
    }
}
