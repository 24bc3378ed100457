/*
 * Describes one permission and gives its localized name and category from AppResources, falling
 * back to the raw value.
 */
using System;
using System.Text;
using cyleTec.Resources;

namespace cyleTec.DomainModels.Commerce
{
    public class PermissionsModel
    {
        public string Category { get; set; }
        public string Name { get; set; }
        public string Id { get; set; }
        public string Type { get; set; }
        public string Parent { get; set; }

        public string LocalizedName
        {
            get
            {
                // Looks up "Permission_" plus Name in the current UI culture, e.g. Name "Sales"
                // uses the key "Permission_Sales". A missing or empty entry returns Name itself.
                string resVal = AppResources.ResourceManager.GetString("Permission_" + this.Name);
                if (string.IsNullOrEmpty(resVal))
                    resVal = this.Name;

                return resVal;
            }
        }

        public string LocalizedCategory
        {
            get
            {
                // Same lookup as LocalizedName, keyed on Category.
                string resVal = AppResources.ResourceManager.GetString("Permission_" + this.Category);
                if (string.IsNullOrEmpty(resVal))
                    resVal = this.Category;

                return resVal;
            }
        }
    }
}
