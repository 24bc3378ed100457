/*
 * Lists the payment types whose gateway is "external_debit" and hands a picked one to the
 * transaction that opened the list. Navigated keeps the sending TransactionViewModel and builds
 * the list, narrowing it to the types the selected discount supports. ExecuteSelect adds the
 * chosen type as a debit payment and raises "Close".
 */
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
	public class DebitCardListViewModel : ListViewModelBase<PaymentType>
	{	
		public TransactionViewModel TransactionViewModel { get; set;}

		public OrderViewModel OrderViewModel
		{
			get{ return Container.Current.Resolve<OrderViewModel>();}
		}

		protected override void ExecuteSelect(object parameter)
		{
			base.ExecuteSelect(parameter);

			// Recorded only when opened from a transaction; "Close" is raised regardless.
			if(TransactionViewModel != null && parameter is PaymentType)
				TransactionViewModel.AddDebitCardPayment(parameter as PaymentType);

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
			// Only configured types with this gateway are candidates, both for the full list and
			// for the discount filter below.
			var paymentTypes = commerceAppSettings.PaymentTypes.Where(o => o.Gateway == "external_debit" ).ToList();

			// For a discount supporting ids A and B, where the debit types are B and C, only B is
			// shown. The result follows the discount's order, and a repeated supported id adds the
			// same type twice.
			if(OrderViewModel.SelectedDiscount != null
				&& OrderViewModel.SelectedDiscount.ConditionPropertyModel != null
				&& OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel != null
				&& OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel.Any())
			{
				var paymentDiscountTypes = new List<PaymentType>();

				foreach(var supportedPaymentModel in OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel)
				{
					if(supportedPaymentModel.PaymentTypeId != null)
					{
						var paymentType = paymentTypes.FirstOrDefault(o => o.PaymentTypeId == supportedPaymentModel.PaymentTypeId.Value);
						if(paymentType != null)
						{
							paymentDiscountTypes.Add(paymentType);
						}
					}
				}
				SourceItems = paymentDiscountTypes;
			}
			else
				SourceItems = paymentTypes;
		}
	}
}
