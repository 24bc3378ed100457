namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// One row of closing totals for a single order type. Within
    /// RegisterShiftDataModel.GetSalesDatas the rows are grouped by Type, so rows that share a Type
    /// end up in one group.
    /// </summary>
    public class CloseRegisterOrderData
    {
        /// <summary>
        /// <para>Total Order</para>
        /// </summary>
        public int TotalOrder { get; set; }
        /// <summary>
        /// <para>Gross Sales (Priced Subtotal)</para>
        /// </summary>
        public decimal GrossSales { get; set; }
        /// <summary>
        /// <para>Promotion</para>
        /// </summary>
        public decimal Promotion { get; set; }
        /// <summary>
        /// <para>Discount</para>
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// <para>Refund</para>
        /// </summary>
        public decimal Refund { get; set; }
        /// <summary>
        /// <para>Net Sales</para>
        /// </summary>
        public decimal NetSales { get; set; }
        /// <summary>
        /// <para>Additional Charges</para>
        /// </summary>
        public decimal AdditionalCharges { get; set; }
        /// <summary>
        /// <para>Tax</para>
        /// </summary>
        public decimal Tax { get; set; }
        /// <summary>
        /// <para>Rounding</para>
        /// </summary>
        public decimal Rounding { get; set; }
        /// <summary>
        /// <para>OtherRefund</para>
        /// </summary>
        public decimal OtherRefund { get; set; }
        /// <summary>
        /// <para>TotalSales</para>
        /// </summary>
        public decimal TotalSales { get; set; }
        /// <summary>
        /// <para>Total Pax</para>
        /// </summary>
        public int TotalPax { get; set; }
        /// <summary>
        /// <para>Type</para>
        /// </summary>
        public string Type { get; set; }
    }
}
