using System;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// <para>BuyingPriceData</para>
    /// </summary>
    public class BuyingPriceData : ModelBase
    {
        /// <summary>
        /// <para>Price</para>
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// <para>AveragePrice</para>
        /// </summary>
        public decimal AveragePrice { get; set; }
        /// <summary>
        /// <para>Quantity</para>
        /// </summary>
        public double Quantity { get; set; }
        /// <summary>
        /// <para>IsAnomaly</para>
        /// </summary>
        public bool IsAnomaly { get; set; }
        /// <summary>
        /// <para>ProductBuyingPriceId</para>
        /// </summary>
        public Guid? ProductBuyingPriceId { get; set; }
    }
}
