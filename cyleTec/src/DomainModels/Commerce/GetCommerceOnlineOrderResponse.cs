/*
 * Returns a list of online orders, a single Order and a DateTime.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
	public class GetCommerceOnlineOrderResponse
	{
        public List<OrderCDTO> Orders { get; set; }
        public DateTime DateTime { get; set; }
		public OrderCDTO Order { get; set; }
	}
}
