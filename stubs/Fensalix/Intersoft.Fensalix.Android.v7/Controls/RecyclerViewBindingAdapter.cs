// Stand-in for the Fensalix framework's v7 RecyclerView binding adapter: written from its callers (the adapter reads and writes the list's ItemsSource, SelectedItem, SelectedItems, SelectedIndex, IsEditing through GetPropertyValue/SetPropertyValue).
using Intersoft.Fensalix.Android.BindingAdapters;

namespace Intersoft.Fensalix.Android.v7.Controls
{
    public class RecyclerViewBindingAdapter : BindingAdapter
    {
        public RecyclerViewBindingAdapter()
        {
            AddSupportedProperty(BindableProperties.ItemsSourceProperty);
            AddSupportedProperty(BindableProperties.ItemTemplateBindingProperty);
            AddSupportedProperty(BindableProperties.SelectedItemProperty, true);
            AddSupportedProperty(BindableProperties.SelectedItemsProperty, true);
            AddSupportedProperty(BindableProperties.SelectedIndexProperty, true);
            AddSupportedProperty(BindableProperties.IsEditingProperty, true);
            AddSupportedProperty(BindableProperties.IsBatchUpdatingProperty);
            AddSupportedProperty(BindableProperties.SelectedCommandProperty);
            AddSupportedProperty(BindableProperties.CommandProperty);
            AddSupportedProperty(BindableProperties.EditActionCommandProperty);
            AddSupportedProperty(BindableProperties.DetailNavigationTargetProperty);
        }

        internal override BindingAdapterContext ResolveContext()
        {
            return new RecyclerViewBindingAdapterContext();
        }
    }

    /// <summary>
    /// Keeps the list's values; a changed value is handed to the list's adapter (items, also the same list raised again; selection), a selection the
    /// adapter makes goes back to TwoWay sources, and the end of a batch update replays the adapter's pending changes.
    /// </summary>
    public class RecyclerViewBindingAdapterContext : ViewBindingAdapterContext
    {
        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            var oldValue = GetValue(obj, property);
            var result = base.SetValue(obj, property, value);
            var recyclerView = obj as RecyclerView;
            if (recyclerView == null || (Equals(oldValue, value) && property != BindableProperties.ItemsSourceProperty))
                return result;

            var adapter = recyclerView.GetAdapter();
            if (property == BindableProperties.ItemsSourceProperty || property == BindableProperties.ItemTemplateBindingProperty)
            {
                if (adapter == null)
                {
                    recyclerView.EnsureAdapter();
                    return result;
                }
                var recyclerViewAdapter = adapter as RecyclerViewAdapter;
                if (property == BindableProperties.ItemTemplateBindingProperty && recyclerViewAdapter != null && recyclerViewAdapter.AdapterOptions != null)
                {
                    recyclerViewAdapter.AdapterOptions.ItemBindingDescription = value as ItemBindingDescription;
                    recyclerViewAdapter.NotifyDataSetChanged();
                }
                var listAdapter = adapter as IListAdapter;
                if (property == BindableProperties.ItemsSourceProperty && listAdapter != null)
                    listAdapter.OnItemsSourceChanged(value as System.Collections.IEnumerable);
            }
            else if (property == BindableProperties.SelectedItemProperty)
            {
                var selection = adapter as ISelectionAdapter;
                if (selection != null)
                    selection.OnSelectedItemChanged(value);
                BindingAdapter.UpdateSource(obj, property);
            }
            else if (property == BindableProperties.SelectedIndexProperty)
            {
                var selection = adapter as ISelectionAdapter;
                if (selection != null && value is int)
                    selection.OnSelectedIndegalmeZad((int)value);
                BindingAdapter.UpdateSource(obj, property);
            }
            else if (property == BindableProperties.SelectedItemsProperty)
            {
                var selection = adapter as IMultipleSelectionAdapter;
                if (selection != null)
                    selection.OnSelectedItemsChanged(value as System.Collections.IEnumerable);
            }
            else if (property == BindableProperties.IsEditingProperty)
            {
                BindingAdapter.UpdateSource(obj, property);
            }
            else if (property == BindableProperties.IsBatchUpdatingProperty)
            {
                var batch = adapter as ISupportBatchUpdate;
                if (batch != null && !(value is bool && (bool)value))
                    batch.BatchUpdate();
            }
            return result;
        }
    }
}
