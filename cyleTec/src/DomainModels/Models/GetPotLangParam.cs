/*
 * Request data for a lookup: token, Coid, Branch and register id, with the basket as a list of
 * ListBasket items.
 */
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;


namespace cyleTec.DomainModels.Models
{
	public class GetPotLangParam
	{
		public string Token { get; set; }
		public string Coid { get; set; }
		public string Branch { get; set; }
		public string RegisterId { get; set; }
		public List<ListBasket> Items { get; set; }
	}

}
