/*
 * Holds accounting sync data for one order: the order, outlet and channel identifiers, an optional
 * register and close date, and three free-form strings.
 */
using System;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.Commerce
{
    public class AccountingSyncPropertiesModel
    {
        #region Public Properties
        public Guid OrderId { get; set; }
        public string OrderReference { get; set; }
        public Guid OutletId { get; set; }
        public string Channel { get; set; }
        public string ChannelId { get; set; }
        /// <summary>
        /// These nullable members may stay null, while OrderId and OutletId default to Guid.Empty
        /// when unset.
        /// </summary>
        public Guid? StoreSalesChannelId { get; set; }
        public Guid? RegisterId { get; set; }
        public DateTime? ClosedDate { get; set; }
        public string Data1 { get; set; }
        public string Data2 { get; set; }
        public string Data3 { get; set; }
        public Guid? UnMappedOutletId { get; set; }
        #endregion
    }
}
