/*
 * Selects an online order by id, with an optional FilterDateRange.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
	public class GetCommerceOnlineOrderParameter
	{
        public Guid OrderId { get; set; }
        public FilterDateRange? DateRange { get; set; }

    }
}
