/*
 * Request data for a charge: ids, store and branch codes, a point count to burn, a decimal amount,
 * basket lines, payment methods, order Guid and token.
 */
using cyleTec.DomainModels.Commerce;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Models
{
	public class ChargeMAPParameter
	{
		public string MapId { get; set; }
		public string Reference { get; set; }
		public string StoreCode { get; set; }
		/// <summary>
		/// A whole number, unlike the decimal Amount.
		/// </summary>
		public int BurnPoint { get; set; }
		public string Coid { get; set; }
		public string Branch { get; set; }
		public decimal Amount { get; set; }
		public List<ListBasket> ItemDetails { get; set; }
		public List<ListMOP> LstMOP { get; set; }
		public Guid OrderId { get; set; }
		public string Token { get; set; }
	}

}
