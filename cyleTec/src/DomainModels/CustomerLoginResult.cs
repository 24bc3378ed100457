/*
 * Login result for a customer; the full Customer object is kept out of data-contract
 * serialization, while CustomerId is still sent.
 */
using System;
using Intersoft.Fensalix;
using System.Runtime.Serialization;
using cyleTec.DomainModels.Commerce;


namespace cyleTec.DomainModels
{
	public class CustomerLoginResult : LoginResult
	{
		[IgnoreDataMember]
		public Customer Customer { get; set; }
		public Guid CustomerId { get; set; }
		public string HashedPassword { get; set; }
	}
}
