using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
	/// <summary>
	/// Lists only payment types whose gateway is "cyletec_pay"; picking one records it on the
	/// sending transaction and then asks the view to close.
	/// </summary>
	public class CyleTecPayListViewModel : ListViewModelBase<PaymentType>
	{	
		public TransactionViewModel TransactionViewModel { get; set;}

		protected override void ExecuteSelect(object parameter)
		{
			base.ExecuteSelect(parameter);

			if(TransactionViewModel != null && parameter is PaymentType)
				TransactionViewModel.AddCyleTecPayPayment(parameter as PaymentType, 0);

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
			var paymentTypes = new List<PaymentType>();

			// Uses an exact, case-sensitive match on the gateway string, so an empty list results
			// when no configured type carries it.
			paymentTypes = commerceAppSettings.PaymentTypes.Where(o => o.Gateway == "cyletec_pay" ).ToList();

			SourceItems = paymentTypes;
		}
	}
}
