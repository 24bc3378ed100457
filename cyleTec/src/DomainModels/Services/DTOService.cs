/*
 * Converts orders in both directions between the cloud transfer objects and the local domain
 * model, and holds no state between calls. ConvertDTOToOrder copies an OrderDTO's scalar fields
 * onto a new Order and turns its tax, discount, promotion, admin fee, shipping and charge data
 * into OrderProperty rows, each tagged with a Type string. It then passes the lines, transactions,
 * refunds, fulfillments and gift card transaction to the per-item converters, which read their ids
 * and audit fields from that partly built order. ConvertToDTO goes the other way, grouping
 * OrderProperty rows back into the DTO's fields and lists by the same Type strings, so those
 * strings must match in both directions. A separate pair of methods maps the smaller CK DTO shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Services
{
    /// <summary>
    /// Manages the convertion between cloud and local objects
    ///     a) Cloud DTO => Local Object model
    ///     b) Local Model => DTO model
    /// </summary>
    public class DTOService
    {
        /// <summary>
        /// Converts a cloud DTO object to an Order
        /// </summary>
        public Order ConvertDTOToOrder(OrderDTO orderDTO, Guid outletId, Guid registerId)
        {

            // The DTO's creation time is captured once and reused as both the created and the
            // modified time on every OrderProperty built below. The order's own ModifiedDate is
            // instead set to the current UTC time.
            var created_date = orderDTO.CreatedDate;

            // Scalar fields are copied as they are. Channel falls back to "pos" when the DTO sends
            // null or an empty string: a DTO with Channel "" gives an order with Channel "pos",
            // and every transaction converted later copies this channel from the order.
            Order order = new Order
            {
                OrderId = orderDTO.OrderId,
                OutletId = outletId,
                RegisterId = registerId,
                CancelReason = orderDTO.CancelReason,
                OrderNumber = orderDTO.OrderNumber,
                OrderReference = orderDTO.OrderReference,
                //Sets the order channel as pos if a value is not provided
                Channel = !String.IsNullOrEmpty(orderDTO.Channel) ? orderDTO.Channel : "pos",
                ChannelId = orderDTO.ChannelId,
                CustomerId = orderDTO.CustomerId,
                ServerId = orderDTO.ServerId,
                ShippingAddressId = orderDTO.ShippingAddressId,
                CashierId = orderDTO.CashierId,
                Currency = orderDTO.Currency,
                Status = orderDTO.Status,
                PaymentStatus = orderDTO.PaymentStatus,
                FulfillmentStatus = orderDTO.FulfillmentStatus,
                Notes = orderDTO.Notes,
                MetaFields = orderDTO.Metafields,
                SubTotal = orderDTO.Subtotal,
                DiscountPercentage = orderDTO.DiscountPercentage,
                TotalDiscountAmount = orderDTO.TotalDiscountAmount,
                TotalOrderAmount = orderDTO.TotalOrderAmount,
                TotalAmount = orderDTO.TotalAmount,
                TotalTaxAmount = orderDTO.TotalTaxAmount,
                TotalAdditionalFinalAmount = orderDTO.TotalAdditionalFinalAmount,
                TotalAdditionalSubTotalAmount = orderDTO.TotalAdditionalSubTotalAmount,
                TotalAdditionalOrderAmount = orderDTO.TotalAdditionalOrderAmount,
                RoundingAmount = orderDTO.RoundingAmount,
                TaxInclusive = orderDTO.TaxInclusive
            };
            // ProcessingMethod is assigned only for a non-empty value. A null or empty DTO value
            // leaves whatever the Order holds by default.
            if (!String.IsNullOrEmpty(orderDTO.ProcessingMethod))
            {
                order.ProcessingMethod = orderDTO.ProcessingMethod;
            }
            //send if not 0, otherwise it sets 0 later on the server while recaulcuating
            if (orderDTO.ShippingAmount > 0)
            {
                // A ShippingAmount of 0, or a negative one, leaves TotalShippingAmount at its
                // default. ConvertToDTO copies this field back only when it has a value.
                order.TotalShippingAmount = orderDTO.ShippingAmount;
            }
            // These audit fields must be set before the line, transaction and refund converters
            // run below. Those converters read CreatedBy, CreatedDate and IsDeleted, together with
            // CashierId and OutletId, straight off this order.
            order.OrderDate = orderDTO.OrderDate;
            order.ClosedDate = orderDTO.ClosedDate;
            order.ProcessedDate = orderDTO.ProcessedDate;
            order.CreatedBy = orderDTO.CreatedBy;
            order.CreatedDate = created_date;
            order.ModifiedBy = orderDTO.CreatedBy;
            order.ModifiedDate = System.DateTime.UtcNow;
            order.IsDeleted = orderDTO.IsDeleted;


            // A non-empty TaxId is the only trigger for a tax row. Guid.Empty means no order-level
            // tax, and then no "tax" OrderProperty is created.
            if (orderDTO.TaxId != Guid.Empty) // Tax
            {
                OrderProperty orderProperty = new OrderProperty();

                // Reusing the DTO's TaxPropertyId keeps the row id stable across a round trip,
                // because ConvertToDTO writes OrderPropertyId back into TaxPropertyId. Only an
                // empty id gets a fresh Guid.
                if (orderDTO.TaxPropertyId != Guid.Empty)
                    orderProperty.OrderPropertyId = orderDTO.TaxPropertyId;
                else
                    orderProperty.OrderPropertyId = Guid.NewGuid();

                orderProperty.OrderId = orderDTO.OrderId;
                // ConvertToDTO matches on this Type string to rebuild TaxId, TaxPropertyId,
                // TaxName and TaxAmount, so it has to stay "tax" in both methods.
                orderProperty.Type = "tax";
                orderProperty.TaxId = orderDTO.TaxId;
                orderProperty.Name = orderDTO.TaxName;
                orderProperty.Amount = orderDTO.TaxAmount;

                orderProperty.CreatedBy = orderDTO.CreatedBy;
                orderProperty.CreatedDate = created_date;
                orderProperty.ModifiedBy = orderDTO.CreatedBy;
                orderProperty.ModifiedDate = created_date;

                // Rows are appended in the order tax, discount, promotions, admin fees, shipping,
                // charges. ConvertToDTO walks them in whatever order the collection holds.
                order.OrderProperties.Add(orderProperty);
            }

            // This follows the same pattern as the tax row but is keyed on DiscountId.
            // ConvertToDTO reads a "discount" row back into DiscountId, DiscountPropertyId,
            // DiscountName and DiscountAmount.
            if (orderDTO.DiscountId != Guid.Empty) // Discount
            {
                OrderProperty orderProperty = new OrderProperty();
                orderProperty.OrderId = orderDTO.OrderId;
                if (orderDTO.DiscountPropertyId != Guid.Empty)
                    orderProperty.OrderPropertyId = orderDTO.DiscountPropertyId;
                else
                    orderProperty.OrderPropertyId = Guid.NewGuid();

                orderProperty.Type = "discount";
                orderProperty.DiscountId = orderDTO.DiscountId;
                orderProperty.Name = orderDTO.DiscountName;
                orderProperty.Amount = orderDTO.DiscountAmount;

                orderProperty.CreatedBy = orderDTO.CreatedBy;
                orderProperty.CreatedDate = created_date;
                orderProperty.ModifiedBy = orderDTO.CreatedBy;
                orderProperty.ModifiedDate = created_date;

                order.OrderProperties.Add(orderProperty);
            }

            //Add promotions as an order properties here
            if (orderDTO.Promotions != null && orderDTO.Promotions.Any())
            {
                // Each promotion becomes its own "promotion" row. Unlike tax and discount there
                // can be any number of them, and a null or empty list adds none.
                foreach (var promotion in orderDTO.Promotions)
                {

                    OrderProperty orderProperty = new OrderProperty();

                    // A promotion id sent in the DTO is kept so the same row is matched again on a
                    // later sync. An empty id produces a new row id.
                    if (promotion.OrderPropertyId != Guid.Empty)
                        orderProperty.OrderPropertyId = promotion.OrderPropertyId;
                    else
                        orderProperty.OrderPropertyId = Guid.NewGuid();

                    orderProperty.OrderId = orderDTO.OrderId;
                    orderProperty.Type = "promotion";

                    // An empty PromotionId is not copied, so the property's PromotionId keeps its
                    // default. ConvertToDTO copies it back only when it has a value.
                    if (promotion.PromotionId != Guid.Empty)
                        orderProperty.PromotionId = promotion.PromotionId;
                    orderProperty.Name = promotion.Name;
                    orderProperty.Amount = promotion.Amount;

                    orderProperty.CreatedBy = orderDTO.CreatedBy;
                    orderProperty.CreatedDate = created_date;
                    orderProperty.ModifiedBy = orderDTO.CreatedBy;
                    orderProperty.ModifiedDate = created_date;
                    // Properties is copied only when non-empty, so a null or empty string does not
                    // overwrite the OrderProperty default.
                    if (!string.IsNullOrEmpty(promotion.Properties))
                    {
                        orderProperty.Properties = promotion.Properties;
                    }

                    order.OrderProperties.Add(orderProperty);
                }
            }

            //Add AdminFee as an order properties here
            if (orderDTO.AdminFees != null && orderDTO.AdminFees.Any())
            {
                // Admin fees become "admin_fee" rows that carry only an id, a name and an amount.
                // No fee id is kept.
                foreach (var adminFee in orderDTO.AdminFees)
                {
                    OrderProperty orderProperty = new OrderProperty();

                    if (adminFee.OrderPropertyId != Guid.Empty)
                        orderProperty.OrderPropertyId = adminFee.OrderPropertyId;
                    else
                        orderProperty.OrderPropertyId = Guid.NewGuid();

                    orderProperty.OrderId = orderDTO.OrderId;
                    orderProperty.Type = "admin_fee";
                    orderProperty.Name = adminFee.Name;
                    orderProperty.Amount = adminFee.Amount;

                    orderProperty.CreatedBy = orderDTO.CreatedBy;
                    orderProperty.CreatedDate = created_date;
                    orderProperty.ModifiedBy = orderDTO.CreatedBy;
                    orderProperty.ModifiedDate = created_date;

                    // The row is added only when the order's OrderProperties collection is not
                    // null.
                    if (order.OrderProperties != null)
                        order.OrderProperties.Add(orderProperty);
                }
            }

            //Add Shipping as an order properties here
            if (orderDTO.Shippings != null && orderDTO.Shippings.Any())
            {
                // Shipping lines have the same name and amount shape as admin fees but are tagged
                // "shipping". ConvertToDTO returns them in Shippings, separately from the
                // TotalShippingAmount set above.
                foreach (var shipping in orderDTO.Shippings)
                {
                    OrderProperty orderProperty = new OrderProperty();

                    if (shipping.OrderPropertyId != Guid.Empty)
                        orderProperty.OrderPropertyId = shipping.OrderPropertyId;
                    else
                        orderProperty.OrderPropertyId = Guid.NewGuid();

                    orderProperty.OrderId = orderDTO.OrderId;
                    orderProperty.Type = "shipping";
                    orderProperty.Name = shipping.Name;
                    orderProperty.Amount = shipping.Amount;

                    orderProperty.CreatedBy = orderDTO.CreatedBy;
                    orderProperty.CreatedDate = created_date;
                    orderProperty.ModifiedBy = orderDTO.CreatedBy;
                    orderProperty.ModifiedDate = created_date;

                    if (order.OrderProperties != null)
                        order.OrderProperties.Add(orderProperty);
                }
            }

            //Add AdditionalFees as an order properties here
            if (orderDTO.Charges != null && orderDTO.Charges.Any())
            {
                // Each additional charge keeps its AdditionalChargePosition, which ConvertToDTO
                // copies back unchanged. An empty AdditionalChargeId is left unset, in the same
                // way as PromotionId.
                foreach (var additionalcharge in orderDTO.Charges)
                {
                    OrderProperty orderProperty = new OrderProperty();

                    if (additionalcharge.OrderPropertyId != Guid.Empty)
                        orderProperty.OrderPropertyId = additionalcharge.OrderPropertyId;
                    else
                        orderProperty.OrderPropertyId = Guid.NewGuid();

                    orderProperty.OrderId = orderDTO.OrderId;
                    orderProperty.Type = "additional_charge";
                    orderProperty.AdditionalChargePosition = additionalcharge.AdditionalChargePosition;

                    if (additionalcharge.AdditionalChargeId != Guid.Empty)
                        orderProperty.AdditionalChargeId = additionalcharge.AdditionalChargeId;
                    orderProperty.Name = additionalcharge.Name;
                    orderProperty.Amount = additionalcharge.Amount;

                    orderProperty.CreatedBy = orderDTO.CreatedBy;
                    orderProperty.CreatedDate = created_date;
                    orderProperty.ModifiedBy = orderDTO.CreatedBy;
                    orderProperty.ModifiedDate = created_date;

                    order.OrderProperties.Add(orderProperty);
                }
            }

            //OrderDetail items
            foreach (var orderDetailDTO in orderDTO.OrderDetails)
            {
                // Each line is converted against the order built so far, so it inherits the
                // order's OrderId, CreatedBy, CreatedDate and IsDeleted. OrderDetails is iterated
                // without a null check, so the DTO must always carry a list, even an empty one.
                OrderDetail orderDetail = ConvertDTOToOrderDetail(orderDetailDTO, order);
                order.OrderDetails.Add(orderDetail);
            }

            //Transactions
            foreach (var transactionDTO in orderDTO.Transactions)
            {
                // Transactions also need a non-null list. Each one takes its outlet, register,
                // channel and timestamps from the order, and uses the cashier as its default user.
                Transaction transaction = ConvertDTOToTransaction(transactionDTO, order, orderDTO);
                order.Transactions.Add(transaction);
            }

            // Refunds and fulfillments are optional: a null list is skipped, unlike OrderDetails
            // and Transactions.
            if (orderDTO.Refunds != null)
            {
                foreach (var refundDTO in orderDTO.Refunds)
                {
                    Refund refund = ConvertDtoToRefund(refundDTO, order, orderDTO);
                    order.Refunds.Add(refund);
                }
            }

            if (orderDTO.Fulfillments != null)
            {
                foreach (var fulFillDTO in orderDTO.Fulfillments)
                {
                    Fulfillment fulFill = ConvertDtoToFulfillments(fulFillDTO, order, orderDTO);
                    order.Fulfillments.Add(fulFill);
                }
            }

            //Gift Card Transaction
            if (orderDTO.GiftCardTransaction != null)
            {

                // A single gift card transaction, when present, becomes the one entry this method
                // adds to GiftCardTransactions.
                GiftCardTransaction giftCardTransaction = ConvertToGiftCardTransaction(orderDTO.GiftCardTransaction, order);
                order.GiftCardTransactions.Add(giftCardTransaction);
            }

            return order;
        }

        /// <summary>
        /// Builds a Fulfillment whose OrderId comes from the passed order rather than the DTO. The
        /// fulfillment DTO's creator and creation time stamp both its created and modified fields.
        /// Each detail inherits FulfillmentId and all four audit values from the new fulfillment,
        /// so the details share one timestamp. A null or empty FulfillDetails list yields a
        /// fulfillment with no details.
        /// </summary>
        public Fulfillment ConvertDtoToFulfillments(FulfillDtoModel fulfillDto, Order order, OrderDTO orderDTO = null)
        {
            // The time comes from the fulfillment DTO, not from the order, so a fulfillment can
            // carry a different time from the order it belongs to.
            var created_date = fulfillDto.CreatedDate;

            var fulfillment = new Fulfillment
            {
                FulfillmentId = fulfillDto.FulfillmentId,
                OrderId = order.OrderId,
                Status = fulfillDto.Status,
                CreatedBy = fulfillDto.CreatedBy,
                CreatedDate = created_date,
                ModifiedBy = fulfillDto.CreatedBy,
                ModifiedDate = created_date,

            };

            // The unbraced foreach is the whole body of this if, so details are read only from a
            // non-empty list.
            if (fulfillDto.FulfillDetails != null && fulfillDto.FulfillDetails.Any())
                foreach (var fulfillDetailDto in fulfillDto.FulfillDetails)
                {
                    var fulfillDetail = new FulfillmentDetail
                    {
                        FulfillmentDetailId = fulfillDetailDto.FulfillmentDetailId,
                        FulfillmentId = fulfillment.FulfillmentId,
                        OrderDetailId = fulfillDetailDto.OrderDetailId,
                        Quantity = fulfillDetailDto.Quantity,
                        CreatedBy = fulfillment.CreatedBy,
                        CreatedDate = fulfillment.CreatedDate,
                        ModifiedBy = fulfillment.CreatedBy,
                        ModifiedDate = fulfillment.CreatedDate,


                    };

                    fulfillment.FulfillmentDetails.Add(fulfillDetail);
                }

            return fulfillment;
        }


        /// <summary>
        /// Builds a Refund for the given order, taking OrderId and OutletId from the order. The
        /// refund DTO's creator and creation time stamp both the refund and each of its details.
        /// </summary>
        public Refund ConvertDtoToRefund(RefundDtoModel refundDto, Order order, OrderDTO orderDto = null)
        {
            var created_date = refundDto.CreatedDate;

            var refund = new Refund
            {
                RefundId = refundDto.RefundId,
                OrderId = order.OrderId,
                OutletId = order.OutletId,

                Restock = true,//Default

                TotalAmount = refundDto.TotalAmount,
                Properties = refundDto.Properties,

                CreatedBy = refundDto.CreatedBy,
                CreatedDate = created_date,
                ModifiedBy = refundDto.CreatedBy,
                ModifiedDate = created_date
            };

            if (refundDto.RefundDetails != null && refundDto.RefundDetails.Any())
                foreach (var refundDetailDto in refundDto.RefundDetails)
                {
                    var refundDetail = new RefundDetail
                    {
                        RefundDetailId = refundDetailDto.RefundDetailId,
                        RefundId = refund.RefundId,
                        OrderDetailId = refundDetailDto.OrderDetailId,
                        Quantity = refundDetailDto.Quantity,
                        Properties = refundDetailDto.Properties,

                        CreatedBy = refundDto.CreatedBy,
                        CreatedDate = created_date,
                        ModifiedBy = refundDto.CreatedBy,
                        ModifiedDate = created_date
                    };

                    // Duplicate detail ids are dropped and the first occurrence is kept. Two DTO
                    // details that both have RefundDetailId X give one RefundDetail, with the
                    // first one's quantity. The lookup scans the list each time, so the cost grows
                    // with the square of the detail count.
                    if (refund.RefundDetails.FirstOrDefault(o => o.RefundDetailId == refundDetail.RefundDetailId) == null)
                        refund.RefundDetails.Add(refundDetail);
                }

            // Restock starts as true in the initializer and is replaced only when the DTO's
            // nullable Restock has a value. A DTO with Restock null therefore restocks, and one
            // with false does not.
            if (refundDto.Restock.HasValue)
            {
                refund.Restock = refundDto.Restock.Value;
            }

            // The refund's UserId is the order's cashier when one is set; otherwise it keeps its
            // default.
            if (order.CashierId.HasValue)
            {
                refund.UserId = order.CashierId.Value;
            }

            return refund;
        }

        /// <summary>
        /// Converts a cloud order detail DTO to an OrderDetail domain object
        /// </summary>
        public OrderDetail ConvertDTOToOrderDetail(OrderDetailDTO orderDetailDTO, Order order)
        {
            // Line fields are copied from the DTO, but the audit fields and IsDeleted come from
            // the parent order, which must already have them set. ProductGenericName is filled
            // from ProductName. DiscountPercentage stays null when the DTO has none; otherwise it
            // and TaxPercentage are converted from decimal to double, which can drop low-order
            // digits.
            OrderDetail orderDetail = new OrderDetail
            {
                OrderDetailId = orderDetailDTO.OrderDetailId,
                ParentOrderDetailId = orderDetailDTO.ParentOrderDetailId,
                OrderId = order.OrderId,
                ProductId = orderDetailDTO.ProductId,
                ServerId = orderDetailDTO.ServerId,
                ProductName = orderDetailDTO.ProductName,
                ProductGenericName = orderDetailDTO.ProductName,
                ProductVariantId = orderDetailDTO.ProductVariantId,
                ProductVariantName = orderDetailDTO.ProductVariantName,
                ProductModifierId = orderDetailDTO.ProductModifierId,
                ProductModifierName = orderDetailDTO.ProductModifierName,
                Vendor = orderDetailDTO.Vendor,
                SKU = orderDetailDTO.SKU,
                Quantity = orderDetailDTO.Quantity,
                BasePrice = orderDetailDTO.BasePrice,
                PriceBeforeTax = orderDetailDTO.PriceBeforeTax,
                PriceAfterTax = orderDetailDTO.PriceAfterTax,
                DiscountPercentage = orderDetailDTO.DiscountPercentage.HasValue ? (double?)orderDetailDTO.DiscountPercentage.Value : null,
                DiscountOrderAmount = orderDetailDTO.DiscountOrderAmount,
                DiscountAmount = orderDetailDTO.DiscountAmount,
                TotalDiscountAmount = orderDetailDTO.TotalDiscountAmount,
                Refundable = orderDetailDTO.Refundable,
                Taxable = orderDetailDTO.Taxable,
                TaxPercentage = (double)orderDetailDTO.TaxPercentage,
                TaxAmount = orderDetailDTO.TaxAmount,
                GiftCard = orderDetailDTO.GiftCard,
                Notes = orderDetailDTO.Notes,
                MetaFields = orderDetailDTO.Metafields,
                Properties = orderDetailDTO.Properties,
                CreatedBy = order.CreatedBy,
                CreatedDate = order.CreatedDate,
                ModifiedBy = order.CreatedBy,
                ModifiedDate = System.DateTime.UtcNow,
                FulfillmentStatus = orderDetailDTO.FulfillmentStatus,
                IsDeleted = order.IsDeleted,
                Weight = orderDetailDTO.Weight
            };

            // A non-empty DiscountId adds one "discount" detail property with quantity 1 and the
            // line's DiscountAmount. Its id is always newly generated, because the DTO has no
            // field that carries an earlier one.
            if (orderDetailDTO.DiscountId != Guid.Empty) // Discount
            {
                OrderDetailProperty orderDetailProperty = new OrderDetailProperty();
                orderDetailProperty.OrderDetailPropertyId = Guid.NewGuid();
                orderDetailProperty.OrderDetailId = orderDetail.OrderDetailId;
                orderDetailProperty.DiscountId = orderDetailDTO.DiscountId;
                orderDetailProperty.Type = "discount";
                orderDetailProperty.Qty = 1;
                orderDetailProperty.Amount = orderDetailDTO.DiscountAmount;

                orderDetailProperty.CreatedBy = order.CreatedBy;
                orderDetailProperty.CreatedDate = order.CreatedDate;
                orderDetailProperty.ModifiedBy = order.CreatedBy;
                orderDetailProperty.ModifiedDate = order.CreatedDate;


                orderDetail.OrderDetailProperties.Add(orderDetailProperty);
            }


            // Promotions keep the Type string sent by the cloud, and ConvertToDTO later uses that
            // string to decide whether the row goes back out as a promotion. An id from the DTO is
            // reused, and an empty one is replaced with a new Guid.
            if (orderDetailDTO.Promotions != null && orderDetailDTO.Promotions.Any())
            {
                foreach (var promotion in orderDetailDTO.Promotions)
                {
                    OrderDetailProperty orderDetailProperty = new OrderDetailProperty();
                    if (promotion.OrderDetailPropertyId != Guid.Empty)
                        orderDetailProperty.OrderDetailPropertyId = promotion.OrderDetailPropertyId;
                    else
                        orderDetailProperty.OrderDetailPropertyId = Guid.NewGuid();
                    orderDetailProperty.OrderDetailId = orderDetail.OrderDetailId;
                    orderDetailProperty.Name = promotion.Name;
                    if (promotion.PromotionId != Guid.Empty)
                        orderDetailProperty.PromotionId = promotion.PromotionId;

                    orderDetailProperty.Type = promotion.Type;
                    orderDetailProperty.Qty = promotion.Qty;
                    orderDetailProperty.Amount = promotion.Amount;
                    orderDetailProperty.Properties = promotion.Properties;

                    orderDetailProperty.CreatedBy = order.CreatedBy;
                    orderDetailProperty.CreatedDate = order.CreatedDate;
                    orderDetailProperty.ModifiedBy = order.CreatedBy;
                    orderDetailProperty.ModifiedDate = order.CreatedDate;

                    orderDetail.OrderDetailProperties.Add(orderDetailProperty);
                }
            }

            // Discount entries share the PromotionDTOModel shape with promotions. Their
            // PromotionId is copied into the property's DiscountId as it is, Guid.Empty included.
            if (orderDetailDTO.Discounts != null && orderDetailDTO.Discounts.Any())
            {
                foreach (var discount in orderDetailDTO.Discounts)
                {
                    OrderDetailProperty orderDetailProperty = new OrderDetailProperty();
                    if (discount.OrderDetailPropertyId != Guid.Empty)
                        orderDetailProperty.OrderDetailPropertyId = discount.OrderDetailPropertyId;
                    else
                        orderDetailProperty.OrderDetailPropertyId = Guid.NewGuid();
                    orderDetailProperty.OrderDetailId = orderDetail.OrderDetailId;
                    orderDetailProperty.Name = discount.Name;
                    orderDetailProperty.DiscountId = discount.PromotionId;
                    orderDetailProperty.Type = discount.Type;
                    orderDetailProperty.Qty = discount.Qty;
                    orderDetailProperty.Amount = discount.Amount;
                    orderDetailProperty.Properties = discount.Properties;

                    orderDetailProperty.CreatedBy = order.CreatedBy;
                    orderDetailProperty.CreatedDate = order.CreatedDate;
                    orderDetailProperty.ModifiedBy = order.CreatedBy;
                    orderDetailProperty.ModifiedDate = order.CreatedDate;

                    orderDetail.OrderDetailProperties.Add(orderDetailProperty);
                }
            }

            return orderDetail;
        }

        /// <summary>
        /// Converts a cloud transaction DTO object to a transaction domain object
        /// </summary>
        public Transaction ConvertDTOToTransaction(TransactionDTO transactionDTO, Order order, OrderDTO orderDto = null)
        {
            // Transaction timestamps and creator come from the order, not from the transaction
            // DTO. Every transaction of an order therefore shares the order's CreatedDate and
            // CreatedBy.
            var created_date = order.CreatedDate;

            // A null or empty AuthCode is stored as null. Channel is inherited from the order, so
            // it is "pos" when the order DTO had none.
            Transaction transaction = new Transaction
            {
                TransactionId = transactionDTO.TransactionId,
                OrderId = order.OrderId,
                OutletId = order.OutletId,
                RegisterId = order.RegisterId,
                AuthorizationCode = !string.IsNullOrEmpty(transactionDTO.AuthCode) ? transactionDTO.AuthCode : null,

                PaymentTypeId = transactionDTO.PaymentTypeId,
                Channel = order.Channel,
                Type = transactionDTO.Type,
                Status = transactionDTO.Status,
                Message = transactionDTO.Message,
                Gateway = transactionDTO.Gateway,
                Currency = transactionDTO.Currency,
                Amount = transactionDTO.Amount,

                PaymentInfo = transactionDTO.PaymentInfo,
                CreatedBy = order.CreatedBy,
                CreatedDate = created_date,
                ModifiedBy = order.CreatedBy,
                ModifiedDate = created_date
            };
            // UserId defaults to the order's cashier, and the DTO's own UserId overrides it just
            // after when it is not null. For example, cashier A with DTO UserId B gives B, while
            // DTO UserId null gives A.
            if (order.CashierId.HasValue)
                transaction.UserId = order.CashierId.Value;
            try
            {
                if (transactionDTO.UserId != null)
                    transaction.UserId = transactionDTO.UserId.Value;
            }
            catch
            { }

            return transaction;
        }

        /// <summary>
        /// Builds one gift card transaction from its DTO. Unlike the other converters it takes
        /// OrderId from the DTO itself, and it sets TransactionId to null.
        /// </summary>
        public GiftCardTransaction ConvertToGiftCardTransaction(GiftCardTransactionDto giftCardTransactionDto, Order order)
        {
            GiftCardTransaction giftCardTransaction = new GiftCardTransaction
            {
                GiftCardTransactionsId = giftCardTransactionDto.GiftCardTransactionsId,
                GiftCardId = giftCardTransactionDto.GiftCardId,
                Type = giftCardTransactionDto.Type,
                OrderId = giftCardTransactionDto.OrderId,
                TransactionId = null,
                StartBalance = giftCardTransactionDto.StartBalance,
                EndBalance = giftCardTransactionDto.EndBalance,
                Properties = ""
            };
            // Properties starts as an empty string and takes the DTO value only when that value is
            // non-empty, so it is never null at this point.
            if (!string.IsNullOrEmpty(giftCardTransactionDto.Properties))
            {
                giftCardTransaction.Properties = giftCardTransactionDto.Properties;
            }
            giftCardTransaction.CustomerId = giftCardTransactionDto.CustomerId;
            giftCardTransaction.CreatedBy = giftCardTransactionDto.CreatedBy;
            giftCardTransaction.CreatedDate = giftCardTransactionDto.CreatedDate;

            giftCardTransaction.ModifiedBy = giftCardTransactionDto.CreatedBy;
            // ModifiedBy repeats the creator, and ModifiedDate is the conversion time in UTC,
            // while CreatedDate keeps the DTO's value.
            giftCardTransaction.ModifiedDate = System.DateTime.UtcNow;
            return giftCardTransaction;

        }





        /// <summary>
        /// Converts a CK Order DTO object to an Order object
        /// </summary>
        public Order ConvertCKDTOToOrder(OrderCKDTO orderDTO)
        {
            // The CK shape carries only identity, channel, status, notes and order date, and every
            // other Order field keeps its default. That includes CreatedBy and CreatedDate, which
            // ConvertCKDTOToOrderDetail then copies onto each line. Channel falls back to "pos" as
            // in ConvertDTOToOrder.
            Order order = new Order
            {
                OrderId = orderDTO.OrderId,
                OrderNumber = orderDTO.OrderNumber,
                OrderReference = orderDTO.OrderReference,
                //Sets the order channel as pos if a value is not provided
                Channel = !String.IsNullOrEmpty(orderDTO.Channel) ? orderDTO.Channel : "pos",
                ChannelId = orderDTO.ChannelId,
                Status = orderDTO.Status,
                Notes = orderDTO.Notes,
                OrderDate = orderDTO.OrderDate
            };


            // MetaFieldsModel is created when absent so that the three state fields below can be
            // written without a null check.
            if (order.MetaFieldsModel == null)
            {
                order.MetaFieldsModel = new MetaFieldsModel();
            }

            order.MetaFieldsModel.OnlineOrderState = orderDTO.OnlineOrderState;
            order.MetaFieldsModel.CloudKitchenState = orderDTO.CloudKitchenState;
            order.MetaFieldsModel.CustomerName = orderDTO.CustomerName;


            //OrderDetail items
            foreach (var orderDetailDTO in orderDTO.OrderDetails)
            {
                // OrderDetails on the CK DTO is iterated without a null check, so it must be a
                // list, possibly an empty one.
                OrderDetail orderDetail = ConvertCKDTOToOrderDetail(orderDetailDTO, order);
                order.OrderDetails.Add(orderDetail);
            }

            return order;
        }


        /// <summary>
        /// Converts a CK order detail DTO to an OrderDetail domain object
        /// </summary>
        public OrderDetail ConvertCKDTOToOrderDetail(OrderDetailCKDTO orderDetailDTO, Order order)
        {
            // Only the product, variant, modifier, vendor and quantity fields are mapped, so
            // prices, tax and discounts stay at their defaults. ModifiedDate comes from the detail
            // DTO, while the created fields come from the order.
            OrderDetail orderDetail = new OrderDetail
            {
                OrderDetailId = orderDetailDTO.OrderDetailId,
                ParentOrderDetailId = orderDetailDTO.ParentOrderDetailId,
                OrderId = order.OrderId,
                ProductId = orderDetailDTO.ProductId,
                ProductName = orderDetailDTO.ProductName,
                ProductGenericName = orderDetailDTO.ProductName,
                ProductVariantId = orderDetailDTO.ProductVariantId,
                ProductVariantName = orderDetailDTO.ProductVariantName,
                ProductModifierId = orderDetailDTO.ProductModifierId,
                ProductModifierName = orderDetailDTO.ProductModifierName,
                Vendor = orderDetailDTO.Vendor,
                Quantity = orderDetailDTO.Quantity,
                CreatedBy = order.CreatedBy,
                CreatedDate = order.CreatedDate,
                ModifiedBy = order.CreatedBy,
                ModifiedDate = orderDetailDTO.ModifiedDate
            };

            // Refund details are attached directly to the order detail rather than to a Refund,
            // and each keeps the RefundId sent in the DTO. RefunDetailsDTO is iterated without a
            // null check.
            foreach (var refundDetailDTO in orderDetailDTO.RefunDetailsDTO)
            {
                RefundDetail refundDetail = new RefundDetail();
                refundDetail.OrderDetailId = refundDetailDTO.OrderDetailId;
                refundDetail.RefundId = refundDetailDTO.RefundId;
                refundDetail.Quantity = refundDetailDTO.Quantity;
                refundDetail.RefundDetailId = refundDetailDTO.RefundDetailId;

                orderDetail.RefundDetails.Add(refundDetail);
            }
            return orderDetail;
        }




        /// <summary>
        /// Converts Order domain object to a Cloud DTO object
        /// </summary>
        public OrderDTO ConvertToDTO(Order order, bool simplified = false)
        {
            // Every DTO list is created empty up front, so callers get non-null lists even when
            // the order has no lines, transactions or properties. The branches below only add to
            // these lists.
            var orderDto = new OrderDTO();

            orderDto.OrderDetails = new List<OrderDetailDTO>();
            orderDto.Transactions = new List<TransactionDTO>();

            orderDto.Charges = new List<AdditionalChargeDTOModel>();
            orderDto.Promotions = new List<PromotionDTOModel>();
            orderDto.AdminFees = new List<AdminFeeDTOModel>();
            orderDto.Shippings = new List<AdminFeeDTOModel>();

            orderDto.IsDeleted = order.IsDeleted;
            orderDto.OrderId = order.OrderId;
            orderDto.OrderNumber = order.OrderNumber;
            orderDto.CancelReason = order.CancelReason;
            orderDto.OrderReference = order.OrderReference;
            orderDto.CustomerId = order.CustomerId;
            orderDto.TaxInclusive = order.TaxInclusive;

            // Customer contact fields are filled only when the order has a CustomerId and its
            // Customer value is loaded; a CustomerId with a null Customer sends just the id.
            // IsNewCustomer is set to true whenever customer fields are copied.
            if (order.CustomerId.HasValue)
            {
                var customer = order.Customer;
                if (customer != null)
                {
                    orderDto.CustomerFirstName = customer.FirstName;
                    orderDto.CustomerLastName = customer.LastName;
                    orderDto.CustomerPhone = customer.Phone;
                    orderDto.CustomerEmail = customer.Email;
                    orderDto.CustomerSex = customer.Sex;
                    orderDto.CustomerDOB = customer.DateOfBirth;
                    orderDto.CustomerNick = customer.Id;
                    // The address is copied only when both the customer's MetaFieldsModel and its
                    // Address exist. Otherwise CustomerAddress keeps its default.
                    if (customer.MetaFieldsModel != null && customer.MetaFieldsModel.Address != null)
                    {
                        orderDto.CustomerAddress = customer.MetaFieldsModel.Address;
                    }
                    orderDto.IsNewCustomer = true;
                }
            }
            orderDto.ShippingAddressId = order.ShippingAddressId;
            orderDto.ServerId = order.ServerId;
            orderDto.CashierId = order.CashierId;
            orderDto.Currency = order.Currency;
            orderDto.Status = order.Status;
            orderDto.Channel = order.Channel;
            orderDto.ChannelId = order.ChannelId;
            orderDto.PaymentStatus = order.PaymentStatus;
            orderDto.FulfillmentStatus = order.FulfillmentStatus;
            orderDto.Notes = order.Notes;
            orderDto.Metafields = order.MetaFields;

            orderDto.Subtotal = order.SubTotal;
            if (order.DiscountPercentage.HasValue)
            {
                // The DTO holds an int percentage, so the cast truncates toward zero: 12.75
                // becomes 12, and -0.5 becomes 0.
                orderDto.DiscountPercentage = (int)order.DiscountPercentage.Value;
            }
            orderDto.TotalDiscountAmount = order.TotalDiscountAmount;
            // These totals are read with .Value, so the order must have them set. A null one
            // throws InvalidOperationException here.
            orderDto.TotalOrderAmount = order.TotalOrderAmount.Value;
            orderDto.TotalAmount = order.TotalAmount;
            orderDto.TotalTaxAmount = order.TotalTaxAmount;
            orderDto.TotalAdditionalFinalAmount = order.TotalAdditionalFinalAmount.Value;
            orderDto.TotalAdditionalSubTotalAmount = order.TotalAdditionalSubTotalAmount.Value;
            orderDto.TotalAdditionalOrderAmount = order.TotalAdditionalOrderAmount.Value;

            // RoundingAmount, ClosedDate, ProcessedDate and TotalShippingAmount are copied only
            // when they are present, so nulls leave the DTO defaults.
            if (order.RoundingAmount.HasValue)
            {
                orderDto.RoundingAmount = order.RoundingAmount.Value;
            }

            orderDto.OrderDate = order.OrderDate;
            if (order.ClosedDate.HasValue)
                orderDto.ClosedDate = order.ClosedDate.Value;
            if (order.ProcessedDate.HasValue)
                orderDto.ProcessedDate = order.ProcessedDate.Value;

            if (order.TotalShippingAmount.HasValue)
            {
                orderDto.ShippingAmount = order.TotalShippingAmount.Value;
            }
            // CreatedDate and CreatedBy are sent, but the order's modified fields are not. When
            // the DTO comes back in, ConvertDTOToOrder fills the modified fields from the creator
            // and the current UTC time.
            orderDto.CreatedDate = order.CreatedDate;
            orderDto.CreatedBy = order.CreatedBy;

            // Each DTO line is rebuilt from scratch. Promotions and Discounts start empty, and
            // only Promotions is filled below.
            if (order.OrderDetails != null && order.OrderDetails.Any())
            {
                foreach (var orderDetail in order.OrderDetails)
                {
                    var orderDetailDto = new OrderDetailDTO();
                    orderDetailDto.Promotions = new List<PromotionDTOModel>();
                    orderDetailDto.Discounts = new List<PromotionDTOModel>();
                    orderDetailDto.OrderDetailId = orderDetail.OrderDetailId;
                    orderDetailDto.ParentOrderDetailId = orderDetail.ParentOrderDetailId;
                    orderDetailDto.ProductId = orderDetail.ProductId;
                    orderDetailDto.ProductName = orderDetail.ProductName;
                    orderDetailDto.ProductVariantId = orderDetail.ProductVariantId;
                    orderDetailDto.ProductVariantName = orderDetail.ProductVariantName;
                    orderDetailDto.ProductModifierId = orderDetail.ProductModifierId;
                    orderDetailDto.ProductModifierName = orderDetail.ProductModifierName;
                    orderDetailDto.Vendor = orderDetail.Vendor;
                    orderDetailDto.SKU = orderDetail.SKU;
                    orderDetailDto.Quantity = orderDetail.Quantity;
                    orderDetailDto.BasePrice = orderDetail.BasePrice;
                    orderDetailDto.PriceBeforeTax = orderDetail.PriceBeforeTax;
                    orderDetailDto.PriceAfterTax = orderDetail.PriceAfterTax;
                    if (orderDetail.DiscountPercentage.HasValue)
                    {
                        // Percentages go back from double to decimal. A NaN, infinite or
                        // out-of-range double makes the explicit cast throw OverflowException.
                        orderDetailDto.DiscountPercentage = (decimal)orderDetail.DiscountPercentage.Value;
                    }
                    orderDetailDto.DiscountOrderAmount = orderDetail.DiscountOrderAmount;
                    orderDetailDto.DiscountAmount = orderDetail.DiscountAmount;
                    orderDetailDto.TotalDiscountAmount = orderDetail.TotalDiscountAmount;
                    orderDetailDto.Refundable = orderDetail.Refundable;
                    orderDetailDto.Taxable = orderDetail.Taxable;
                    orderDetailDto.TaxPercentage = (decimal)orderDetail.TaxPercentage;
                    orderDetailDto.TaxAmount = orderDetail.TaxAmount;
                    orderDetailDto.GiftCard = orderDetail.GiftCard;
                    orderDetailDto.Notes = orderDetail.Notes;
                    orderDetailDto.Weight = orderDetail.Weight;
                    // With simplified set, each line's Metafields and Properties are left out,
                    // while the order-level Metafields are still sent.
                    if (!simplified)
                    {
                        orderDetailDto.Metafields = orderDetail.MetaFields;
                        orderDetailDto.Properties = orderDetail.Properties;
                    }
                    orderDetailDto.FulfillmentStatus = orderDetail.FulfillmentStatus;

                    if (orderDetail.OrderDetailProperties != null && orderDetail.OrderDetailProperties.Any())
                    {
                        foreach (var orderDetailProperty in orderDetail.OrderDetailProperties)
                        {
                            // Only these four detail property types become DTO promotions. Any
                            // other type, such as the "discount" rows ConvertDTOToOrderDetail
                            // creates from DiscountId, is not written to the DTO.
                            if (orderDetailProperty.Type == "buy_get" || orderDetailProperty.Type == "discount_order" || orderDetailProperty.Type == "discount_product" || orderDetailProperty.Type == "discount_shipping")
                            {
                                var promotion = new PromotionDTOModel();
                                promotion.OrderDetailPropertyId = orderDetailProperty.OrderDetailPropertyId;
                                // PromotionId is nullable on the property and is copied only when
                                // set.
                                if (orderDetailProperty.PromotionId.HasValue)
                                    promotion.PromotionId = orderDetailProperty.PromotionId.Value;
                                promotion.Amount = orderDetailProperty.Amount;
                                promotion.Name = orderDetailProperty.Name;
                                promotion.Qty = orderDetailProperty.Qty;
                                promotion.Type = orderDetailProperty.Type;
                                orderDetailDto.Promotions.Add(promotion);
                            }
                        }
                    }

                    orderDto.OrderDetails.Add(orderDetailDto);
                }
            }

            // Transactions and order properties are converted whether or not the order has
            // detail lines.
            if (order.Transactions != null && order.Transactions.Any())
            {
                foreach (var transaction in order.Transactions)
                {
                    // Only the payment fields and CreatedDate are written back. The transaction's
                    // UserId, AuthorizationCode and outlet and register ids do not appear in the
                    // DTO.
                    var transactionDto = new TransactionDTO();
                    transactionDto.TransactionId = transaction.TransactionId;
                    transactionDto.PaymentTypeId = transaction.PaymentTypeId;
                    transactionDto.Type = transaction.Type;
                    transactionDto.Status = transaction.Status;
                    transactionDto.Message = transaction.Message;
                    transactionDto.Gateway = transaction.Gateway;
                    transactionDto.Currency = transaction.Currency;
                    transactionDto.Amount = transaction.Amount;
                    transactionDto.PaymentInfo = transaction.PaymentInfo;
                    transactionDto.CreatedDate = transaction.CreatedDate;
                    orderDto.Transactions.Add(transactionDto);
                }
            }

            // Order properties are dispatched by their Type string, using the same strings
            // ConvertDTOToOrder writes, and a row with any other type is skipped.
            if (order.OrderProperties != null && order.OrderProperties.Any())
            {
                foreach (var orderProperty in order.OrderProperties)
                {
                    if (orderProperty.Type == "tax")
                    {
                        // Tax and discount map to single DTO fields, so with several "tax" rows
                        // the last one in the collection wins. TaxId.Value throws if a tax row has
                        // no TaxId, and DiscountId.Value below does the same for a discount row.
                        orderDto.TaxId = orderProperty.TaxId.Value;
                        orderDto.TaxPropertyId = orderProperty.OrderPropertyId;
                        orderDto.TaxName = orderProperty.Name;
                        orderDto.TaxAmount = orderProperty.Amount;
                    }
                    else if (orderProperty.Type == "discount")
                    {
                        orderDto.DiscountId = orderProperty.DiscountId.Value;
                        orderDto.DiscountPropertyId = orderProperty.OrderPropertyId;
                        orderDto.DiscountName = orderProperty.Name;
                        orderDto.DiscountAmount = orderProperty.Amount;
                    }
                    else if (orderProperty.Type == "additional_charge")
                    {
                        // Charges, promotions, admin fees and shippings are lists, so every
                        // matching row is kept, in collection order.
                        var charge = new AdditionalChargeDTOModel();
                        charge.OrderPropertyId = orderProperty.OrderPropertyId;
                        if (orderProperty.AdditionalChargeId.HasValue)
                            charge.AdditionalChargeId = orderProperty.AdditionalChargeId.Value;
                        charge.AdditionalChargePosition = orderProperty.AdditionalChargePosition;
                        charge.Amount = orderProperty.Amount;
                        charge.Name = orderProperty.Name;
                        orderDto.Charges.Add(charge);
                    }
                    else if (orderProperty.Type == "promotion")
                    {
                        var promo = new PromotionDTOModel();
                        promo.OrderPropertyId = orderProperty.OrderPropertyId;
                        if (orderProperty.PromotionId.HasValue)
                            promo.PromotionId = orderProperty.PromotionId.Value;
                        promo.Amount = orderProperty.Amount;
                        promo.Name = orderProperty.Name;
                        promo.Properties = orderProperty.Properties;
                        orderDto.Promotions.Add(promo);
                    }
                    else if (orderProperty.Type == "admin_fee")
                    {
                        var adminFeePromo = new AdminFeeDTOModel();
                        adminFeePromo.OrderPropertyId = orderProperty.OrderPropertyId;
                        adminFeePromo.Amount = orderProperty.Amount;
                        adminFeePromo.Name = orderProperty.Name;
                        if (orderDto.AdminFees != null)
                            orderDto.AdminFees.Add(adminFeePromo);
                    }
                    else if (orderProperty.Type == "shipping")
                    {
                        // Shipping rows reuse AdminFeeDTOModel, the element type of the Shippings
                        // list.
                        var adminFeePromo = new AdminFeeDTOModel();
                        adminFeePromo.OrderPropertyId = orderProperty.OrderPropertyId;
                        adminFeePromo.Amount = orderProperty.Amount;
                        adminFeePromo.Name = orderProperty.Name;

                        if (orderDto.Shippings != null)
                            orderDto.Shippings.Add(adminFeePromo);
                    }
                }
            }
            return orderDto;
        }
    }
}
