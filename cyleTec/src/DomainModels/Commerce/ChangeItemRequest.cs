/*
 * Plain data carriers with public auto-properties and no logic or validation: a stock opname
 * request keyed by identifiers, an item change request, and a response naming the changed item.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;

namespace cyleTec.DomainModels.Commerce
{
    public class OpnameRequest 
    {
        public OpnameRequest()
        {

        }

        public Guid StockOpnameId { get; set; }
        public Guid OutletId { get; set; }
        public Guid UserId { get; set; }
    }

    public class ChangeItemRequest
    {
        public ChangeItemRequest()
        {

        }

        public decimal Price { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Held as a free string while the other identifiers are Guids; nothing here checks its
        /// format.
        /// </summary>
        public string ChannelId { get; set; }
        public Guid OutletId { get; set; }
    }

    public class ChangeItemResponse
    {
        public ChangeItemResponse()
        {

        }

        public string Name { get; set; }
        public Guid ProductHeaderId { get; set; }
        public Guid ProductId { get; set; }
        public Guid MappingId { get; set; }
    }
}
