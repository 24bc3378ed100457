// Stand-in for the Fensalix framework's form list widget: written from its callers (036/037's ListViewWidgetBuilder) and the
// forms' list rows ([Editor] List, ListView, ListPicker, SegmentedInput with [ListView], [SelectionInput] and the selection bindings).
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// A form row whose editor is a ListView of items: those of the [SelectionInput]'s list view model, else the bound
    /// collection. Each item is a row showing its display member; where the row selects, a tap picks the item (a radio
    /// button; a check box toggles it in the selected items) and the selection goes to the bound selected item or value.
    /// </summary>
    public class ListViewWidget : FormComponentBase
    {
        static ListViewWidget()
        {
            BindingManager.AddBindingAdapter<ListViewWidget, ListViewWidgetBindingAdapter>();
        }

        IEnumerable items;
        object selectedItem;
        IList selectedItems;

        public ListViewWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        public ListViewWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        /// <summary>Whether separators are drawn between the rows.</summary>
        public bool ShowSeparator { get; set; }

        protected override View CreateEditor()
        {
            return new ListView(Context);
        }

        public override void ApplyBinding()
        {
            base.ApplyBinding();
            var source = GetAttribute<SelectionInputAttribute>() != null ? GetAttribute<SelectionInputAttribute>().ListSourceType : null;
            Bind(BindableProperties.ItemsSourceProperty, source != null ? "Items" : BindingPath(GetAttribute<BindingAttribute>()),
                source != null ? global::Intersoft.Fensalix.NavigationService.ResolveViewModel(source) : null, BindingMode.OneWay);
            Bind(BindableProperties.SelectedItemsProperty, BindingPath(GetAttribute<SelectedItemsBindingAttribute>(), false), null, BindingMode.OneWay);
            Bind(BindableProperties.SelectedItemProperty, BindingPath(GetAttribute<SelectedItemBindingAttribute>(), false)
                ?? BindingPath(GetAttribute<SelectedValueBindingAttribute>(), false), null, BindingMode.TwoWay);
            View = Editor;
        }

        void Bind(BindableProperty property, string path, object source, BindingMode mode)
        {
            var host = ViewHost as ISupportViewModel;
            if (path != null)
                BindingManager.Register(GetViewContext(), this.SetBinding(property, new BindingDescription(path, source ?? (object)ViewModel ?? (host != null ? host.ViewModel : null), mode)));
        }

        string DisplayMemberPath
        {
            get
            {
                var list = GetAttribute<ListViewAttribute>();
                var selection = GetAttribute<SelectionInputAttribute>();
                return list != null && list.DisplayMemberPath != null ? list.DisplayMemberPath : (selection != null ? selection.DisplayMemberPath : null);
            }
        }

        bool Selects
        {
            get { return GetAttribute<ListViewAttribute>() == null || GetAttribute<ListViewAttribute>().InteractionMode != ListViewInteractionMode.None; }
        }

        /// <summary>A row per item (made again when the collection changes).</summary>
        void ShowItems()
        {
            var list = (ViewGroup)Editor;
            list.RemoveAllViews();
            foreach (var item in (items ?? new object[0]).Cast<object>().ToList())
            {
                var text = Convert.ToString(global::Intersoft.Fensalix.Android.BindingPath.GetValue(item, DisplayMemberPath));
                var row = !Selects ? new TextView(Context) : selectedItems != null ? new CheckBox(Context) : (TextView)new RadioButton(Context);
                row.Text = text;
                row.Click += (sender, e) => Pick(item);
                list.AddView(row);
            }
            ShowSelection();
        }

        void ShowSelection()
        {
            var list = (ViewGroup)Editor;
            var rows = (items ?? new object[0]).Cast<object>().ToList();
            for (int i = 0; i < list.ChildCount && i < rows.Count; i++)
            {
                var row = list.GetChildAt(i) as CompoundButton;
                if (row != null)
                    row.Checked = selectedItems != null ? selectedItems.Contains(rows[i]) : Equals(rows[i], selectedItem);
            }
        }

        void Pick(object item)
        {
            if (!Selects)
                return;
            if (selectedItems != null && selectedItems.Contains(item))
                selectedItems.Remove(item);
            else if (selectedItems != null)
                selectedItems.Add(item);
            selectedItem = item;
            ShowSelection();
            BindingAdapter.UpdateSource(this, BindableProperties.SelectedItemProperty);
        }

        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ShowItems();
        }

        class ListViewWidgetBindingAdapter : ControlBindingAdapterBase<ListViewWidget>
        {
            public override object GetValue(ListViewWidget widget, BindableProperty property)
            {
                if (property == BindableProperties.SelectedItemProperty)
                    return widget.selectedItem;
                return property == BindableProperties.ItemsSourceProperty ? widget.items : base.GetValue(widget, property);
            }

            public override void SetValue(ListViewWidget widget, BindableProperty property, object value)
            {
                if (property == BindableProperties.ItemsSourceProperty)
                {
                    if (widget.items is INotifyCollectionChanged)
                        ((INotifyCollectionChanged)widget.items).CollectionChanged -= widget.OnItemsChanged;
                    widget.items = value as IEnumerable;
                    if (widget.items is INotifyCollectionChanged)
                        ((INotifyCollectionChanged)widget.items).CollectionChanged += widget.OnItemsChanged;
                    widget.ShowItems();
                }
                else if (property == BindableProperties.SelectedItemsProperty)
                {
                    widget.selectedItems = value as IList;
                    widget.ShowItems();
                }
                else if (property == BindableProperties.SelectedItemProperty)
                {
                    widget.selectedItem = value;
                    widget.ShowSelection();
                }
                else
                    base.SetValue(widget, property, value);
            }
        }
    }
}
