/*
 * Conditions and settings for a price book, extending PropertiesModel: optional required
 * collection, product type, product and modifier ids, an optional quantity range, a priority, the
 * order types it applies on, and how prices are adjusted.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class PriceBookPropertiesModel : PropertiesModel
    {
        public System.Nullable<System.Guid> RequiredCollection { get; set; }
        public System.Nullable<System.Guid> RequiredProductType { get; set; }
        public System.Nullable<System.Guid> RequiredProduct { get; set; }
        public System.Collections.Generic.List<System.Guid> RequiredModifierIds { get; set; }
        public System.Nullable<int> MinQty { get; set; }
        public System.Nullable<int> MaxQty { get; set; }
        /// <summary>
        /// A plain int, so it is zero when unset, unlike the nullable quantity limits.
        /// </summary>
        public int PriceBookPriority { get; set; }
        public string AdjustOrderPriceBy { get; set; }
        public System.Collections.Generic.List<PriceBookOrderType> OnOrderTypes { get; set; }
        public string AdjustmentType { get; set; }
    }

    /// <summary>
    /// One order type, pairing its id with display text.
    /// </summary>
    public class PriceBookOrderType {
        public string OrderTypeId { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Wraps a list of PriceBookOrderType as one object.
    /// </summary>
    public class PriceBookOrderTypes
    {
        public System.Collections.Generic.List<PriceBookOrderType> OrderTypes { get; set; }
    }
}
