/*
 * Builds a payment-type list for display, grouped by gateway. On each navigation it starts with
 * three built-in entries, Cash, Visa and MasterCard. It appends the configured payment types and
 * then wraps each gateway group in a PaymentTypeGrouping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
	public class PaymentTypeGrouping : GroupItem<PaymentType>
	{
		public PaymentTypeGrouping(IGrouping<string, PaymentType> groupItem)
			: base(groupItem)
		{
			// The group key is the gateway string, so Category holds values such as "cash" or
			// "external_credit".
			Category = groupItem.Key;
		}

		public string Category { get; private set; }
	}

	public class PaymentTypeListViewModel : ListViewModelBase<PaymentType>
	{	
		public override void Navigated (NavigatedParameter parameter)
		{
			base.Navigated (parameter);

			var commerceAppSettings = Container.Current.Resolve<CommerceAppSettings>();

			var paymentTypes = new List<PaymentType>();

			var cash = new PaymentType();
			// Fresh Guids are made on every navigation, so the built-in entries get different ids
			// each time the list is shown.
			cash.PaymentTypeId = Guid.NewGuid();
			cash.Name = "Cash";
			cash.Gateway = "cash";

			var visa = new PaymentType();
			visa.PaymentTypeId = Guid.NewGuid();
			visa.Name = "Visa";
			visa.Gateway = "external_credit";

			var masterCard = new PaymentType();
			masterCard.PaymentTypeId = Guid.NewGuid();
			masterCard.Name = "MasterCard";
			masterCard.Gateway = "external_credit";

			paymentTypes.Add(cash);
			paymentTypes.Add(visa);
			paymentTypes.Add(masterCard);

			foreach(var paymentType in commerceAppSettings.PaymentTypes)
				paymentTypes.Add (paymentType);

			this.SourceItems = paymentTypes;
			// GroupBy keeps the order in which each gateway first appears. The cash group
			// therefore comes first, and Visa and MasterCard share one external_credit group with
			// any configured type using that gateway.
			this.GroupItems = Items.GroupBy(o => o.Gateway).Select(o => new PaymentTypeGrouping(o)).ToList();
		}
	}
}
