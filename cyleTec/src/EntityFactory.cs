/*
 * Builds a new OrderProperty with a fresh random Guid key that is linked to the given order's
 * OrderId.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;

namespace cyleTec
{
	public class EntityFactory
	{
		public static OrderProperty CreateNewOrderProperty(Order order)
		{
			return new OrderProperty
			{
				OrderPropertyId = Guid.NewGuid(),
				OrderId = order.OrderId
			};
		}
	}
}
