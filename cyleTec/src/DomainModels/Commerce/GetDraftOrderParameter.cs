/*
 * Asks for the draft orders of one outlet and register, with an optional Since time; the reply
 * returns the orders, an error message and a Date.
 */
using System;
using System.Collections.Generic;
using cyleTec.DomainModels.CommerceSystem;

namespace cyleTec.DomainModels.Commerce
{
    public class GetDraftOrderParameter
    {
        public Guid OutletId { get; set; }
        public Guid RegisterId { get; set; }
        public DateTime? Since { get; set; }
    }

    public class GetDraftOrderResult
    {
        public List<Order> Orders { get; set; }
        public string ErrorMessage { get; set; }
        public DateTime Date { get; set; }
    }
}
