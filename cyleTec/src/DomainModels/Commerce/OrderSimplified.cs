/*
 * Plain order summary of id, creation date, reference and total amount, with no entity metadata or
 * behaviour.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class OrderSimplified
    {
        public Guid OrderId { get; set; }

        public DateTime CreatedDate { get; set; }

        public string OrderReference { get; set; }

        public decimal TotalAmount { get; set; }
    }
}
