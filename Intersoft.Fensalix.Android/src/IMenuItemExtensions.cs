using Android.Content;
using Android.Views;

namespace Intersoft.Fensalix.Android
{
    #region IMenuItemExtensions

    /// <summary>
    /// Provides the standard extensions to <see cref="IMenuItem"/>.
    /// </summary>
    internal static class IMenuItemExtensions
    {
        #region Methods

        /// <summary>
        /// Gets the menu name stored in the managed property bag. If the value for the name is not existing, return the normalized resource entry name if the menu have one.
        /// </summary>
        internal static string GetMenuName(this IMenuItem item, Context appContext)
        {
            #region Implementation

            var itemName = string.Empty;

            // A stored name wins; an empty stored string is treated as missing.
            var currentName = ManagedPropertyBag.GetValue(item, "MenuItemName");
            if (currentName != null)
                itemName = currentName.ToString();

            // Items with no id (zero or less) get an empty name, since they have no resource entry
            // to fall back to.
            if (item.ItemId > 0 && string.IsNullOrEmpty(itemName))
            {
                itemName = appContext.Resources.GetResourceEntryName(item.ItemId);

                // Cached in the property bag so the resource lookup runs only once per item.
                ManagedPropertyBag.SetValue(item, "MenuItemName", itemName);
            }

            return itemName;

            #endregion
        }

        #endregion 
    } 

    #endregion
}
