/*
 * Holds the order payment shown on the payment confirmation screen. It takes the payment from the
 * navigation data and notifies bindings when it changes.
 */
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A PaymentConfirmationViewModel. 
    /// </summary>
    public class PaymentConfirmationViewModel : ViewModelBase
    {
        private OrderPaymentModel _orderPaymentModel;

        public OrderPaymentModel OrderPaymentModel
        {
            get { return _orderPaymentModel; }
            set
            {
                if (_orderPaymentModel != value)
                {
                    _orderPaymentModel = value;

                    OnPropertyChanged("OrderPaymentModel");
                }
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Navigation data of any other type leaves the property null, because the cast uses
            // as.
            OrderPaymentModel = parameter.Data as OrderPaymentModel;
        }
    }
}
