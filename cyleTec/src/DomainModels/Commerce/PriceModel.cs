/*
 * A nullable amount with a type string and an optional Guid id.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
	public class PriceModel
	{
		public decimal? Amount { get; set; }
		public string Type { get; set; }
		public Guid? Id { get; set; }
    }
}
