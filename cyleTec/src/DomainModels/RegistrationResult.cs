/*
 * Result of a store registration: the store's name and id on top of ActionResult.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;


namespace cyleTec.DomainModels
{
	public class RegistrationResult :  ActionResult
	{
		public string StoreName { get; set; }
		public Guid StoreId { get; set; }
	}
}
