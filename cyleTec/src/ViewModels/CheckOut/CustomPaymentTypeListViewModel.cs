/*
 * Shows the activated custom payment types and hands a picked one to the transaction that opened
 * the list. Navigated keeps the sending TransactionViewModel and fills SourceItems. If the
 * selected discount restricts payments, it narrows the list to those types. ExecuteSelect then
 * adds the chosen type to that transaction and raises "Close".
 */
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
	public class CustomPaymentTypeListViewModel : ListViewModelBase<PaymentType>
	{	
		public TransactionViewModel TransactionViewModel { get; set;}

		/// <summary>
		/// Resolved from the container on each access, so it always reads the current order's
		/// selected discount.
		/// </summary>
		public OrderViewModel OrderViewModel
		{
			get{ return Container.Current.Resolve<OrderViewModel>();}
		}

		protected override void ExecuteSelect(object parameter)
		{
			base.ExecuteSelect(parameter);

			// The payment is recorded only when the list was opened from a transaction; "Close" is
			// raised either way.
			if(TransactionViewModel != null && parameter is PaymentType)
				TransactionViewModel.AddCustomPayment(parameter as PaymentType);

			OnPropertyChanged("Close");
		}

		public override void Navigated (NavigatedParameter parameter)
		{
			base.Navigated (parameter);

			if(parameter.Sender is TransactionViewModel)
			{
				TransactionViewModel = parameter.Sender as TransactionViewModel;
			}

			var commerceAppSettings = Container.Current.Resolve<CommerceAppSettings>();
			var customPaymentTypes = commerceAppSettings.PaymentSettings.ActivatedCustomPaymentTypes;

			// With a discount supporting ids A and B, and activated types B and C, the list shows
			// only B. Null ids and ids with no activated match are dropped. Without such a
			// discount, all activated types are shown.
			if(OrderViewModel.SelectedDiscount != null
				&& OrderViewModel.SelectedDiscount.ConditionPropertyModel != null
				&& OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel != null
				&& OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel.Any())
			{
				var paymentTypes = new List<PaymentType>();

				foreach(var supportedPaymentModel in OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel)
				{
					if(supportedPaymentModel.PaymentTypeId != null)
					{
						var paymentType = customPaymentTypes.FirstOrDefault(o => o.PaymentTypeId == supportedPaymentModel.PaymentTypeId.Value);
						if(paymentType != null)
						{
							paymentTypes.Add(paymentType);
						}
					}
				}
				SourceItems = paymentTypes;
			}
			else
				SourceItems = customPaymentTypes;
		}
	}
}
