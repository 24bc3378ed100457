/*
 * Shared promotion settings and checks for the promotion property types built on it. IsValid tests
 * a whole order, or one order line, against the allowed weekdays and then the time-of-day windows.
 * IsValidCustomer and IsValidOrder test the order's customer against the promotion's ApplicableTo
 * rule. Amount, MaxAmount, UsageLimit and the outlet and order-type filters are stored here but
 * not checked here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using cyleTec.DomainModels.Commerce;



namespace cyleTec.DomainModels
{
    public class PropertiesModel : EntityBase
    {
        public decimal Amount { get; set; }
		public decimal? MaxAmount { get; set; } 

        /// <summary>
        /// Weekdays as .NET DayOfWeek numbers, 0 for Sunday through 6 for Saturday; null or empty
        /// means any day.
        /// </summary>
        public List<int> AppliedDate { get; set; }
        public List<TimeRange> AppliedTime { get; set; }
        public string ApplicableTo { get; set; }
		public Guid[] OutletIds { get; set; }

        public UsageLimit UsageLimit { get; set; }

        public bool? IsApplyFilterOrderTypePromotion { get; set; }
		public List<PriceBookOrderType> AppliedOrderTypes { get; set; }

        public string ExternalId { get; set; }

		/// <summary>
		/// With neither AppliedDate nor AppliedTime set, returns true without reading the order.
		/// Example: days {1,2,3,4,5} and an order on Saturday give false, and the time test is
		/// skipped.
		/// </summary>
		public virtual bool IsValid(Order order)
        {
  
            bool result = true;

            if (AppliedDate != null && AppliedDate.Count > 0)
            {
                // An OrderDate of DateTime.MinValue counts as unset, so CreatedDate is used
                // instead.
                var orderOn = order.OrderDate != DateTime.MinValue ? order.OrderDate : order.CreatedDate;
                result = AppliedDate.Contains((int)orderOn.DayOfWeek);
            }

            // Runs only if the day test passed, and is inclusive at both ends. Example: a
            // 09:00–17:00 window matches 17:00:00 but not 17:00:01. A window whose Start is after
            // its End matches no time.
            if (result && AppliedTime != null && AppliedTime.Count > 0)
            {
                var orderOn = order.OrderDate != DateTime.MinValue ? order.OrderDate : order.CreatedDate;
                result = AppliedTime.Any(o => orderOn.TimeOfDay >= o.Start && orderOn.TimeOfDay <= o.End);
            }
           
            return result;
        }

		/// <summary>
		/// Same day and time test for one order line, timed by its InsertedDate, or by CreatedDate
		/// when InsertedDate is DateTime.MinValue.
		/// </summary>
		public virtual bool IsValid(OrderDetail orderDetail, string channel)
		{
			
			bool result = true;

			if (AppliedDate != null && AppliedDate.Count > 0)
			{
				var orderOn = orderDetail.OrderDetailPropertiesModel.InsertedDate != DateTime.MinValue ? orderDetail.OrderDetailPropertiesModel.InsertedDate : orderDetail.CreatedDate;
				result = AppliedDate.Contains((int)orderOn.DayOfWeek);
			}

			if (result && AppliedTime != null && AppliedTime.Count > 0)
			{
				var orderOn = orderDetail.OrderDetailPropertiesModel.InsertedDate != DateTime.MinValue ? orderDetail.OrderDetailPropertiesModel.InsertedDate : orderDetail.CreatedDate;
				result = AppliedTime.Any(o => orderOn.TimeOfDay >= o.Start && orderOn.TimeOfDay <= o.End);
			}

			return result;
		}

        /// <summary>
        /// Reads the audience rule from promotion.PropertiesModel, not from this instance. Null or
        /// "everyone" lets any order through; any other value first needs a non-empty CustomerId on
        /// the order.
        /// </summary>
        public virtual bool IsValidCustomer(Order order, Promotion promotion)
        {
            if (promotion.PropertiesModel.ApplicableTo != null && promotion.PropertiesModel.ApplicableTo != "everyone")
            {
                if (!order.CustomerId.HasValue || order.CustomerId==Guid.Empty)
                    return false;

                if (promotion.PropertiesModel.ApplicableTo == "customers")
                {
                    // For "customers", the order's customer must appear in a CustomerPromotions
                    // entry that is not deleted.
                    if (!promotion.CustomerPromotions.Any(o => !o.IsDeleted && o.CustomerId == order.CustomerId))
                        return false;
                }
                else if (promotion.PropertiesModel.ApplicableTo == "customer_groups")
                {
					return false;
                }

            }
            return true;
        }

		/// <summary>
		/// Virtual hook for whole-order checks; here it is only the customer check.
		/// </summary>
		public virtual bool IsValidOrder(Order order, Promotion promotion)
		{
			return IsValidCustomer(order, promotion);
		}


	}
}
