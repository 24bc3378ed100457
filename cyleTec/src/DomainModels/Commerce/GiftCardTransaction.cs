/*
 * Adds two read-only display properties to the gift card transaction entity: a label for the raw
 * Type code, and a text summary of the balance change that gains order details for payments.
 * IgnoreDataMember keeps both out of serialization.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.EntityModel.Modeling;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
	public partial class GiftCardTransaction
	{
		[IgnoreDataMember]
		public string TypeFormatted
		{
			get
			{
				// Matching is exact and case-sensitive. Both refund codes give one label, and any
				// other value, null included, gives an empty string.
				if (Type == "adjust")
					return "Adjust";
				else if (Type == "clear")
					return "Clear";
				else if (Type == "payment")
					return "Payment";
				else if (Type == "refund" || Type == "refund_card")
					return "Refund";
				else if (Type == "topup")
					return "TopUp";
				else if (Type == "void")
					return "Void";
				return "";
			}
		}

		[IgnoreDataMember]
		public string Message
		{
			get
			{
				var message = CreatedDate.ToString() + " From " + StartBalance.ToString() + " To " + EndBalance.ToString();
				string result;

				if (Type == "payment")
				{
					// If Order or its Outlet is null, the exception is caught and the plain
					// balance line is used instead.
					try
					{
						result =
						             "Date : " + CreatedDate + "\n" +
						             "Order No : " + Order.OrderReference + "\n" +
						             "Outlet : " + Order.Outlet.Name + "\n" +
						             "Amount : " + Order.TotalAmount + "\n" + message;
					}
					catch
					{
						result = message;
					}
				}
				else
				{
					result = message;
				}

				return result;
			}
		}
	}
}
