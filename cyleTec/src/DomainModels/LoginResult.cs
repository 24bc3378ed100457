/*
 * Result of a login, built on ActionResult: the user and store it resolved to, the outlet and
 * register, the outlets on offer, a verified flag, the client's IP address and the session key.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;


namespace cyleTec.DomainModels
{
	public class LoginResult : ActionResult
	{
		public string UserName { get; set; }
		public string StoreName { get; set; }
		public Guid UserId { get; set; }
		public Guid StoreId { get; set; }
		public Guid OutletId { get; set; }
		public Guid RegisterId { get; set; }
		public string Source { get; set; }
		public string IPAddress { get; set; }
		public List<Outlet> Outlets { get; set; }
		public bool IsVerified { get; set; }
		public string SessionKey { get; set; }
	}
}
