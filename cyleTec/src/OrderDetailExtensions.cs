/*
 * Flattens an OrderDetail entity into one of two data objects, OrderDetailData or
 * VoidOrderDetailData. Each method builds its result with one object initializer that assigns
 * every listed property straight across from the source, with no conversion, defaulting or null
 * checks. The voided variant repeats the same list and also records the current fulfillment status
 * as the previous one. A null orderDetail throws NullReferenceException on the first property
 * read. The two lists are kept in step by hand: a property added to OrderDetail stays at its
 * default in both results until it is added to each initializer.
 */
using System;
using Intersoft.Fensalix.Data;
using cyleTec.DomainModels.Commerce;

namespace cyleTec
{
	public static class OrderDetailExtensions
	{
		/// <summary>
		/// Convert OrderDetail to OrderDetailData
		/// </summary>
		public static OrderDetailData ToOrderDetailData(this OrderDetail orderDetail)
		{
			// The assignments cover identity and links, product and variant naming, quantity,
			// pricing, tax, discounts, fulfillment, audit and sync fields, notes, the parent line
			// id and Properties. Any OrderDetail property missing from this list is simply not
			// carried over.
			return new OrderDetailData()
			{
				OrderDetailId = orderDetail.OrderDetailId,
				OrderId = orderDetail.OrderId,
				ProductId = orderDetail.ProductId,
				ProductName = orderDetail.ProductName,
				ProductGenericName = orderDetail.ProductGenericName,
				ProductVariantId = orderDetail.ProductVariantId,
				ProductVariantName = orderDetail.ProductVariantName,
				ProductModifierId = orderDetail.ProductModifierId,
				ProductModifierName = orderDetail.ProductModifierName,
				Vendor = orderDetail.Vendor,
				SKU = orderDetail.SKU,
				Quantity = orderDetail.Quantity,
				PriceBeforeTax = orderDetail.PriceBeforeTax,
				PriceAfterTax = orderDetail.PriceAfterTax,
				Taxable = orderDetail.Taxable,
				TaxPercentage = orderDetail.TaxPercentage,
				TaxAmount = orderDetail.TaxAmount,
				RequireShipping = orderDetail.RequireShipping,
				GiftCard = orderDetail.GiftCard,
				FulfillmentService = orderDetail.FulfillmentService,
				FulfillmentStatus = orderDetail.FulfillmentStatus,
				Weight = orderDetail.Weight,
				MetaFields = orderDetail.MetaFields,
				CreatedBy = orderDetail.CreatedBy,
				CreatedDate = orderDetail.CreatedDate,
				ModifiedBy = orderDetail.ModifiedBy,
				ModifiedDate = orderDetail.ModifiedDate,
				SyncTime = orderDetail.SyncTime,
				IsDeleted = orderDetail.IsDeleted,
				Timestamp = orderDetail.Timestamp,
				Notes = orderDetail.Notes,
				DiscountPercentage = orderDetail.DiscountPercentage,
				Refundable = orderDetail.Refundable,
				DiscountOrderAmount = orderDetail.DiscountOrderAmount,
				TotalDiscountAmount = orderDetail.TotalDiscountAmount,
				BasePrice = orderDetail.BasePrice,
				ParentOrderDetailId = orderDetail.ParentOrderDetailId,
				Properties = orderDetail.Properties
			};
		}

		/// <summary>
		/// Convert OrderDetail to VoidOrderDetailData
		/// </summary>
		public static VoidOrderDetailData ToVoidOrderDetailData(this OrderDetail orderDetail)
		{
			// This repeats the OrderDetailData list item for item, then copies FulfillmentStatus a
			// second time into PrevFulfillmentStatus. As a result, the data object keeps the
			// status as it stood at conversion, even if its own FulfillmentStatus is changed
			// later.
			return new VoidOrderDetailData()
			{
				OrderDetailId = orderDetail.OrderDetailId,
				OrderId = orderDetail.OrderId,
				ProductId = orderDetail.ProductId,
				ProductName = orderDetail.ProductName,
				ProductGenericName = orderDetail.ProductGenericName,
				ProductVariantId = orderDetail.ProductVariantId,
				ProductVariantName = orderDetail.ProductVariantName,
				ProductModifierId = orderDetail.ProductModifierId,
				ProductModifierName = orderDetail.ProductModifierName,
				Vendor = orderDetail.Vendor,
				SKU = orderDetail.SKU,
				Quantity = orderDetail.Quantity,
				PriceBeforeTax = orderDetail.PriceBeforeTax,
				PriceAfterTax = orderDetail.PriceAfterTax,
				Taxable = orderDetail.Taxable,
				TaxPercentage = orderDetail.TaxPercentage,
				TaxAmount = orderDetail.TaxAmount,
				RequireShipping = orderDetail.RequireShipping,
				GiftCard = orderDetail.GiftCard,
				FulfillmentService = orderDetail.FulfillmentService,
				FulfillmentStatus = orderDetail.FulfillmentStatus,
				Weight = orderDetail.Weight,
				MetaFields = orderDetail.MetaFields,
				CreatedBy = orderDetail.CreatedBy,
				CreatedDate = orderDetail.CreatedDate,
				ModifiedBy = orderDetail.ModifiedBy,
				ModifiedDate = orderDetail.ModifiedDate,
				SyncTime = orderDetail.SyncTime,
				IsDeleted = orderDetail.IsDeleted,
				Timestamp = orderDetail.Timestamp,
				Notes = orderDetail.Notes,
				DiscountPercentage = orderDetail.DiscountPercentage,
				Refundable = orderDetail.Refundable,
				DiscountOrderAmount = orderDetail.DiscountOrderAmount,
				TotalDiscountAmount = orderDetail.TotalDiscountAmount,
				BasePrice = orderDetail.BasePrice,
				ParentOrderDetailId = orderDetail.ParentOrderDetailId,
				Properties = orderDetail.Properties,
				PrevFulfillmentStatus = orderDetail.FulfillmentStatus
			};
		}
	}
}
