using System;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// <para>ItemTax</para>
    /// </summary>
    public class ItemTax : ModelBase
    {
        /// <summary>
        /// <para>TaxId</para>
        /// </summary>
        public Guid TaxId { get; set; }
        /// <summary>
        /// <para>TaxName</para>
        /// </summary>
        public string TaxName { get; set; }
        /// <summary>
        /// <para>TaxAmount</para>
        /// </summary>
        public decimal TaxAmount { get; set; }
    }
}
