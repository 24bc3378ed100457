/*
 * Lists the seated entries of SeatedListViewModel in a searchable, multi-select recycler view with
 * its own light-grey toolbar and a search button. Unlike most fragments here, its constructors set
 * no presenter options, and its content layout comes from the base class.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using Android.Support.V4.View;
using Android.Graphics;
using pelleNor.Android.Utilities;
using cyleTec.Core.BindingProviders;
using cyleTec;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(SeatedListBindingProvider))]
    public class SeatedListFragment : SearchableRecyclerViewFragment<SeatedListViewModel>
    {
        public SeatedListFragment()
        {
        }

        public SeatedListFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.cell_seatedlist_listsample; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.MultipleSelection;
            this.Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(16);
            this.ShowGroupSeparator = false;
            // AutoSearch mode is paired with the SearchButton bar item added at the end of this
            // method.
            this.SearchMode = SearchMode.AutoSearch;
            // Both toolbar flags are set so the list uses a toolbar of its own. The colours below
            // are opaque ARGB values: 240,240,240 for the background and black for the items.
            this.UseIndependentToolbar = true;
            this.SupportIndependentToolbar = true;
            this.ToolbarSettings.BackgroundColor = Color.Argb(255, 240, 240, 240);
            this.ToolbarSettings.ItemColor = Color.Argb(255, 0, 0, 0);
            this.ToolbarSettings.EnableAnimation = false;
            this.AddBarItem(new BarItem("SearchButton", Intersoft.Fensalix.CommandItemType.Search));
        }
    }
}
