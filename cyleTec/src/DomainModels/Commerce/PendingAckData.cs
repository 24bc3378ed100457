using System;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// <para>PendingAckData</para>
    /// </summary>
    public class PendingAckData : ModelBase
    {
        /// <summary>
        /// <para>OrderId</para>
        /// </summary>
        public Guid OrderId { get; set; }
        /// <summary>
        /// <para>TransactionData</para>
        /// </summary>
        public string TransactionData { get; set; }
        /// <summary>
        /// <para>Status</para>
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// <para>TransactionRef</para>
        /// </summary>
        public string TransactionRef { get; set; }
        /// <summary>
        /// <para>Pii</para>
        /// </summary>
        public string Pii { get; set; }
        /// <summary>
        /// <para>Tc</para>
        /// </summary>
        public string Tc { get; set; }
        /// <summary>
        /// <para>Tsi</para>
        /// </summary>
        public string Tsi { get; set; }
    }
}
