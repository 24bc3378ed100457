/*
 * A flag plus an order-type array; OrderTypes starts null until assigned.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.CommerceSystem
{
	public class AdditionalChargePropertyModel : ModelBase
	{
		public bool EnabledSpesificOrderTypes { get; set; }
		public string[] OrderTypes { get; set; }
	}
}
