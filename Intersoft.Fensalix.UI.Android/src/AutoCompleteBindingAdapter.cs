/*
 * Binds an auto-complete text view's ItemsSource, SelectedItem, SelectedValue, Text and SearchText
 * properties. The adapter classes only register these properties and supply the context class,
 * which does the work. Attaching ItemsSource installs a SearchableListAdapter and an item-click
 * handler, and SetValue handles each property change. Picking an item sets SelectedItem, which
 * derives Text and SelectedValue from the item template paths. Two per-view flags from
 * AutoCompleteStateHelper keep programmatic changes from feeding back: one stops Text from being
 * overwritten during an internal selection, the other stops a bound Text change from becoming new
 * search text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.BindingAdapters;
using Intersoft.Fensalix.UI.Android;
using Intersoft.Fensalix.UI.Android.PropertyAdapters;
using Intersoft.Fensalix.UI.Core;
using AutoCompleteTextView = Android.Widget.AutoCompleteTextView;


namespace Intersoft.Fensalix.UI.Android
{
	public abstract class AutoCompleteBindingAdapterBase<T> : ControlBindingAdapterBase<T> where T : global::Android.Widget.AutoCompleteTextView
	{
		public AutoCompleteBindingAdapterBase()
		  : base()
		{
			this.AddSupportedProperty(BindableProperties.ItemsSourceProperty);
			this.AddSupportedProperty(BindableProperties.SelectedItemProperty);
			this.AddSupportedProperty(BindableProperties.SelectedValueProperty);
			this.AddSupportedProperty(BindableProperties.TextProperty);
			this.AddSupportedProperty(AutoCompleteProperties.SearchTextProperty);
		}

		internal override BindingAdapterContext ResolveContext()
		{
			return new AutoCompleteBindingAdapterContext();
		}
	}

	public class AutoCompleteBindingAdapter : AutoCompleteBindingAdapterBase<global::Android.Widget.AutoCompleteTextView>
	{
		public AutoCompleteBindingAdapter()
		  : base()
		{ }
	}

	public class AdvancedAutoCompleteBindingAdapter : AutoCompleteBindingAdapterBase<AutoCompleteTextView>
	{
		public AdvancedAutoCompleteBindingAdapter()
		  : base()
		{ }
	}
}


class AutoCompleteBindingAdapterContext : ViewBindingAdapterContext
{
	public override void Initialize(object obj)
	{
		base.Initialize(obj);
	}

	public override void Attach(object obj, Intersoft.Fensalix.BindingContext context)
	{
		base.Attach(obj, context);

		var view = obj as AutoCompleteTextView;
		if (view != null)
		{
			// Only the ItemsSource binding installs the searchable adapter and the click handler,
			// so without an ItemsSource binding, item clicks never update SelectedItem.
			if (context.Property == BindableProperties.ItemsSourceProperty)
			{
				view.Adapter = ResolveListAdapter(view);
				view.ItemClick += OnItemClick;
			}
		}
	}

	public override bool SetValue(object obj, BindableProperty property, object value)
	{
		var view = obj as AutoCompleteTextView;
		if (view != null)
		{
			if (property == BindableProperties.ItemsSourceProperty)
			{
				// New items go to the searchable adapter installed in Attach; a view holding any
				// other adapter type is left alone.
				var adapter = view.Adapter as SearchableListAdapter;
				if (adapter != null)
					adapter.SetItems(value as IEnumerable);

				// The internal flag keeps the Text branch from overwriting the typed text if
				// SelectedItem changes here. A single item is auto-selected when its display text
				// matches the search text, ignoring case: items ["Paris"] with search text "paris"
				// select that item, while two items, or search text "Pari", select nothing.
				if (base.IsAttached(view, property))
				{
					AutoCompleteStateHelper.SetIsInternalItemSelection(view, true);
					var items = value as IEnumerable;
					var enumerable = items != null ? items.OfType<object>() : null;
					object item = null;
					if (enumerable != null && enumerable.Count() == 1)
					{
						var first = enumerable.FirstOrDefault();
						var info = view.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);
						if (first != null && info != null)
						{
							var text = first.GetPropertyPathValue<string>(info.DisplayMemberPath);
							var searchText = view.GetPropertyValue<string>(AutoCompleteProperties.SearchTextProperty);
							if (string.Equals(text, searchText, StringComparison.OrdinalIgnoreCase))
								item = first;
						}
					}

					if (item != null)
						view.SetPropertyValue(BindableProperties.SelectedItemProperty, item);

					AutoCompleteStateHelper.SetIsInternalItemSelection(view, false);
				}

				return false;
			}
			else if (property == BindableProperties.SelectedItemProperty)
			{
				string text = null, valueText = null;

				if (value != null)
				{
					// The item template binding supplies the display and value paths for a selected
					// item. With no template, info is null and both texts stay null.
					var info = view.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);
					if (info != null && !string.IsNullOrEmpty(info.DisplayMemberPath))
						text = value.GetPropertyPathValue<string>(info.DisplayMemberPath);

					if (info != null && !string.IsNullOrEmpty(info.ValueMemberPath))
						valueText = value.GetPropertyPathValue<string>(info.ValueMemberPath);
				}

				// These writes go through the Text branch below, which skips them while
				// IsInternalItemSelection is set.
				view.SetPropertyValue(BindableProperties.TextProperty, text);
				view.SetPropertyValue(BindableProperties.SelectedValueProperty, valueText);

				return false;
			}
			else if (property == BindableProperties.TextProperty)
			{
				// Text values that arrive during an internal selection are ignored, so the search
				// text in the box stays as typed.
				if (!AutoCompleteStateHelper.GetIsInternalItemSelection(view))
				{
					string text = null;

					if (value != null)
						text = value.ToString();

					// A null value becomes an empty string, so neither the comparison nor the view
					// sees null.
					if (text == null)
						text = string.Empty;

					if (view.Text != text)
					{
						// Suspending handlers makes the filter's next PerformFiltering clear the
						// flag instead of restarting the search delay timer, so text set from a
						// binding does not turn back into SearchText.
						AutoCompleteStateHelper.SetAreHandlersSuspended(view, true);
						view.Text = text;
					}
				}

				return false;
			}
			else if (property == AutoCompleteProperties.SearchTextProperty)
			{
				// The selection is cleared under the internal flag, so the Text branch ignores the
				// resulting null text. The search text is then written to the view without
				// suspending handlers.
				AutoCompleteStateHelper.SetIsInternalItemSelection(view, true);

				view.SetPropertyValue(BindableProperties.SelectedItemProperty, null);

				AutoCompleteStateHelper.SetIsInternalItemSelection(view, false);

				string text = null;

				if (value != null)
					text = value.ToString();

				if (text == null)
					text = string.Empty;

				if (view.Text != text)
					view.Text = text;

				return false;
			}
		}

		return base.SetValue(obj, property, value);
	}

	public override void Detach(object obj, Intersoft.Fensalix.BindingContext context)
	{
		var view = obj as AutoCompleteTextView;
		if (view != null)
		{
			if (context.Property == BindableProperties.ItemsSourceProperty)
			{
				view.ItemClick -= OnItemClick;
				view.Adapter = null;
			}
		}

		base.Detach(obj, context);
	}

	public override void Uninitialize(object obj)
	{
		base.Uninitialize(obj);
	}

	private IListAdapter ResolveListAdapter(AutoCompleteTextView view)
	{
		// These defaults apply to a plain AutoCompleteTextView; the Fensalix subclass supplies its
		// own item layout and latency below.
		const int DefaultItemLayoutId = Android.Resource.Layout.SimpleListItem1;
		int itemLayoutId = DefaultItemLayoutId;

		// The delay in milliseconds before typed text becomes the search text, used when the view
		// is not the Fensalix subclass.
		int busyLatency = 600;

		var aview = view as Intersoft.Fensalix.UI.Android.AutoCompleteTextView;
		if (aview != null)
		{
			itemLayoutId = aview.ItemLayoutId;
			busyLatency = aview.BusyLatency;
		}

		// The options capture the item template and the current ItemsSource at attach time; later
		// items arrive through SetItems.
		var options = new AdapterOptions
		{
			ItemLayoutId = itemLayoutId,
			ItemBindingDescription = view.GetPropertyValue(BindableProperties.ItemTemplateBindingProperty) as ItemBindingDescription,
			DefaultItems = view.GetPropertyValue(BindableProperties.ItemsSourceProperty) as IEnumerable<object>
		};

		// BusyLatency is assigned right after construction. The adapter builds its filter and
		// timer lazily, so they see this value as long as Filter is first read afterwards.
		return new SearchableListAdapter(view.Context, options) { View = view, BusyLatency = busyLatency };
	}

	private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
	{
		var view = sender as AutoCompleteTextView;
		if (view != null)
		{
			var adapter = view.Adapter as SearchableListAdapter;
			if (adapter != null)
			{
				// Adapter items are ObjectWrapper instances. The wrapped object becomes
				// SelectedItem, which in turn fills Text and SelectedValue.
				var item = adapter.GetItem(e.Position);
				view.SetPropertyValue(BindableProperties.SelectedItemProperty, ((ObjectWrapper)item).Object);
			}
		}
	}

	private void OnClick(object sender, EventArgs e)
	{
		ShowDropDown(sender);
	}

	private void OnFocusChange(object sender, Android.Views.View.FocusChangeEventArgs e)
	{
		if (e.HasFocus)
			ShowDropDown(sender);
	}

	private void ShowDropDown(object sender)
	{
		var view = sender as AutoCompleteTextView;
		if (view != null)
			view.ShowDropDown();
	}
}
