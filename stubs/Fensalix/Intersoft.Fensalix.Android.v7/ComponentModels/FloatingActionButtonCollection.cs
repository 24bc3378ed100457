// Stand-in for the Fensalix framework's v7 floating action button list of a fragment (FloatingActionButtons): written from its callers (036's RegisterShiftFragment).
using System;
using System.Collections.ObjectModel;

namespace Intersoft.Fensalix.Android.v7.ComponentModels
{
    /// <summary>A fragment's floating action buttons; one placed in the action bar becomes a bar item of the fragment under its name.</summary>
    public class FloatingActionButtonCollection : Collection<FloatingActionButton>
    {
        readonly Action<BarItem> addBarItem;

        /// <summary>The buttons of a fragment; addBarItem is the fragment's AddBarItem.</summary>
        public FloatingActionButtonCollection(Action<BarItem> addBarItem)
        {
            this.addBarItem = addBarItem;
        }

        protected override void InsertItem(int index, FloatingActionButton item)
        {
            base.InsertItem(index, item);
            if (item != null && item.Position == FloatingActionButtonPosition.ActionBar && addBarItem != null)
                addBarItem(new BarItem(item.Name, item.CommandItemType));
        }
    }
}
