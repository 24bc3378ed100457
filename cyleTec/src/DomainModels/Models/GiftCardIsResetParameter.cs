/*
 * Wraps the Guid of a single gift card for a request.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
	public class GiftCardIsResetParameter
	{
		public Guid GiftCardId { get; set; }
	}
}
