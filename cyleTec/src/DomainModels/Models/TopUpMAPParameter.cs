/*
 * Top-up request data sharing ChargeMAPParameter's ids, codes and basket list, but without amount,
 * points, payment methods, order or token.
 */
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Models
{
	public class TopUpMAPParameter
	{
		public string MapId { get; set; }
		public string Reference { get; set; }
		public string StoreCode { get; set; }
		public string Coid { get; set; }
		public string Branch { get; set; }
		public List<ListBasket> ItemDetails { get; set; }
	}
}
