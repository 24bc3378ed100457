/*
 * Turns catalog items into order lines. GetInventory picks a product's inventory record for an
 * outlet. The two ToOrderDetail overloads build a new OrderDetail either for a product or for a
 * modifier attached to a parent line. Both fill ids, names, SKU, quantity and prices, set discount
 * and tax to zero, stamp audit fields, copy the order's meta fields, and finish by updating the
 * detail's properties model.
 */
using System;
using System.Linq;
using Intersoft.AppFramework;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec
{
    public static class ProductExtension
    {
        /// <summary>
        /// outletId must be a GUID string: Guid.Parse runs for each inventory entry compared and
        /// throws on bad input. Returns null when no entry matches.
        /// </summary>
        public static ProductInventory GetInventory(this Product product,string outletId)
        {
            return product.ProductInventories.Where(o => o.OutletId == Guid.Parse(outletId)).FirstOrDefault();
        }
        /// <summary>
        /// Builds a single-unit line priced at the product's outlet price, or at giftCardPrice when
        /// that value is positive.
        /// </summary>
        public static OrderDetail ToOrderDetail(this Product product, User user, Order order,ViewModelBase viewModel, decimal giftCardPrice = decimal.Zero)
        {
            decimal basePrice =  product.OutletPrice;

            OrderDetail orderDetail = new OrderDetail();

            orderDetail.OrderDetailId = Guid.NewGuid();

            orderDetail.OrderId = order.OrderId;

            orderDetail.Product = product;

            orderDetail.ProductId = product.ProductId;

            orderDetail.ProductName = product.ProductHeader.Name;

            orderDetail.ProductGenericName = product.ProductHeader.Name;

            orderDetail.SKU = product.SKU;

            orderDetail.Quantity = 1;

            orderDetail.DetailQuantity = 1;

            // A positive gift card amount replaces the outlet price in all three price fields. For
            // example, OutletPrice 25 with giftCardPrice 50 gives 50, while a giftCardPrice of
            // zero or below keeps 25.
            if (giftCardPrice > 0)
            {
                orderDetail.BasePrice = giftCardPrice;
                orderDetail.PriceBeforeTax = giftCardPrice;
                orderDetail.PriceAfterTax = giftCardPrice;
            }
            else
            {
                orderDetail.BasePrice = basePrice;
                orderDetail.PriceBeforeTax = basePrice;
                orderDetail.PriceAfterTax = basePrice;
            }

            orderDetail.DiscountAmount = 0;

            orderDetail.Taxable = product.Taxable;

            orderDetail.TaxPercentage = 0;

            orderDetail.TaxAmount = 0;

            orderDetail.RequireShipping = false;

            orderDetail.GiftCard = false;

            // The line is marked send_to_kitchen only when viewModel.IsFnB() is true; otherwise
            // FulfillmentStatus keeps the value a new OrderDetail starts with.
            if (viewModel.IsFnB())
            {
                orderDetail.FulfillmentStatus = "send_to_kitchen";
            }
           
            // With no user, CreatedBy and ModifiedBy stay unset, but the timestamps are still
            // stamped.
            if (user != null)
                orderDetail.CreatedBy = user.UserName;

            // Each timestamp calls DateTime.Now separately, so the values are local time and can
            // differ slightly from one another.
            orderDetail.CreatedDate = DateTime.Now;

            if (user != null)
                orderDetail.ModifiedBy = user.UserName;

            orderDetail.ModifiedDate = DateTime.Now;

            orderDetail.SyncTime = DateTime.Now;

            orderDetail.IsDeleted = false;

            orderDetail.MetaFieldsModel = order.MetaFieldsModel;

            orderDetail.OrderDetailPropertiesModel.Type = orderDetail.Product.Type;

            orderDetail.ProductVariantName = orderDetail.Variant;

            // Called last, after Type and the variant name are assigned, so it receives the
            // completed detail.
            orderDetail.OrderDetailPropertiesModel.Update(orderDetail, "Properties");
            return orderDetail;
        }

        /// <summary>
        /// Builds a child line for a modifier under parentOrderDetail. The product supplies the id,
        /// SKU and taxable flag, and the modifier supplies the name, quantity and price.
        /// </summary>
        public static OrderDetail ToOrderDetail(this Modifier modifier, OrderDetail parentOrderDetail, Product product, User user, Order order, ViewModelBase  viewModel, bool fromBundle = false)
        {
            OrderDetail orderDetail = new OrderDetail();

            orderDetail.OrderDetailId = Guid.NewGuid();

            orderDetail.OrderId = order.OrderId;

            orderDetail.Product = product;

            orderDetail.ProductId = product.ProductId;

            orderDetail.ProductModifierId = modifier.ModifierId;

            orderDetail.ProductModifierName = modifier.Name;

            orderDetail.Modifier = modifier;

            // Both the parent's id and the parent object are set on the child line.
            orderDetail.ParentOrderDetailId = parentOrderDetail.OrderDetailId;

            orderDetail.OrderDetail1 = parentOrderDetail;

            orderDetail.ProductName = modifier.Name;

            orderDetail.ProductGenericName = modifier.Name;

            orderDetail.SKU = product.SKU;

            // Quantity comes from the modifier's Count rather than a fixed 1 as in the product
            // overload.
            orderDetail.Quantity = modifier.Count;

            orderDetail.BasePrice = modifier.Price.Value;

            orderDetail.PriceBeforeTax = modifier.Price.Value;

            orderDetail.PriceAfterTax = modifier.Price.Value;

            orderDetail.DiscountAmount = 0;

            orderDetail.Taxable = product.Taxable;

            orderDetail.TaxPercentage = 0;

            orderDetail.TaxAmount = 0;

            orderDetail.RequireShipping = false;

            orderDetail.GiftCard = false;

            if (viewModel.IsFnB())
            {
                orderDetail.FulfillmentStatus = "send_to_kitchen";
            }

            if (user != null)
                orderDetail.CreatedBy = user.UserName;

            orderDetail.CreatedDate = DateTime.Now;

            if (user != null)
                orderDetail.ModifiedBy = user.UserName;

            orderDetail.ModifiedDate = DateTime.Now;

            orderDetail.SyncTime = DateTime.Now;

            orderDetail.IsDeleted = false;

            orderDetail.MetaFieldsModel = order.MetaFieldsModel;

            orderDetail.OrderDetailPropertiesModel.Type = orderDetail.Product.Type;

            // For a modifier from a bundle, the bundle product's id is recorded in the properties
            // model, and so is its name when a header exists.
            if (fromBundle)
            {
                orderDetail.OrderDetailPropertiesModel.BundleProductId = product.ProductId;
                if(product.ProductHeader!=null)
                    orderDetail.OrderDetailPropertiesModel.BundleProductName = product.ProductHeader.Name;
            }

            orderDetail.OrderDetailPropertiesModel.Update(orderDetail, "Properties");

            return orderDetail;
        }
    }
}
