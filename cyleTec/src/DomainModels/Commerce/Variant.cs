/*
 * Models channel variant data: Variant joins variant products with selections of unit options,
 * while VariantByCategory, VariantUnit and UnitValue describe the available variants and units,
 * each nesting the next as a list.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Variant setup as egalmezad with a channel.
    /// </summary>
    public class Variant
    {
        public List<VariantProduct> Products { get; set; }
        public List<Selection> Selection { get; set; }
        public List<string> Sizecharts { get; set; }
    }

    public class VariantByCategory
    {
        public int VariantID { get; set; }
        public string VariantName { get; set; }
        public string Identifier { get; set; }
        public int VariantStatus { get; set; }
        public int HasUnit { get; set; }
        public bool IsDisabled { get; set; }
        public List<VariantUnit> Units { get; set; }
    }
    public class VariantUnit
    {
        public int UnitValueID { get; set; }
        public string UnitName { get; set; }
        public string ShortName { get; set; }
        public List<UnitValue> UnitValues { get; set; }
    }
    public class UnitValue
    {
        public int ValueID { get; set; }
        public string ValueData { get; set; }
        public string ValueHexCode { get; set; }
        public string ValueIcon { get; set; }
    }
    public class VariantProduct
    {
        /// <summary>
        /// Nullable, so a product can leave it unset rather than false.
        /// </summary>
        public bool? IsPrimary { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Price and Stock are longs, so fractional prices cannot be held here, unlike the decimal
        /// prices elsewhere.
        /// </summary>
        public long Price { get; set; }
        public long Stock { get; set; }
        public string Sku { get; set; }
        public List<long> Combination { get; set; }
        public List<string> Pictures { get; set; }
    }

    /// <summary>
    /// A variant dimension with a long id and unit id and its list of options, each an Option with
    /// a unit value id, text value and hex code.
    /// </summary>
    public class Selection
    {
        public long Id { get; set; }
        public long UnitId { get; set; }
        public List<Option> Options { get; set; }
    }

    public class Option
    {
        public string HexCode { get; set; }
        public long UnitValueId { get; set; }
        public string Value { get; set; }
    }
}
