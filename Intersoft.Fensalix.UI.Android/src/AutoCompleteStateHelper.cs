/*
 * Holds two per-object boolean flags as bindable properties, both false by default, read and
 * written through the get and set helpers. The binding context sets them around programmatic text
 * and selection changes, and the search filter clears AreHandlersSuspended when it consumes it.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.Android;
using Intersoft.Fensalix.UI.Core;
using Android.Text;
using Android.Text.Style;
using Android.Widget;
using Android.Database;
using Intersoft.Fensalix.Android.Text;

static class AutoCompleteStateHelper
{
	internal static bool GetAreHandlersSuspended(object obj)
	{
		return obj.GetPropertyValue<bool>(AreHandlersSuspendedProperty);
	}

	internal static void SetAreHandlersSuspended(object obj, bool value)
	{
		obj.SetPropertyValue(AreHandlersSuspendedProperty, value);
	}

	internal static readonly BindableProperty AreHandlersSuspendedProperty =
	  BindableProperty.Register("AreHandlersSuspended", typeof(bool), false);

	internal static bool GetIsInternalItemSelection(object obj)
	{
		return obj.GetPropertyValue<bool>(IsInternalItemSelectionProperty);
	}

	internal static void SetIsInternalItemSelection(object obj, bool value)
	{
		obj.SetPropertyValue(IsInternalItemSelectionProperty, value);
	}

	/// <summary>
	/// Set by the binding context while it changes SelectedItem itself; the Text branch ignores
	/// values while it is set.
	/// </summary>
	internal static readonly BindableProperty IsInternalItemSelectionProperty =
	  BindableProperty.Register("IsInternalItemSelection", typeof(bool), false);
}
