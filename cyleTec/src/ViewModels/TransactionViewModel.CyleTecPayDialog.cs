using System;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Core;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public partial class TransactionViewModel
    {
        /// <summary>The payment panel's states for ChangeState (UpdateState): 1 shows the multi-payment panel.</summary>
        public enum TransactionViewModelState
        {
            Empty = 0,
            Filled = 1,
        }

        /// <summary>
        /// Charges a cyleTec Pay card payment chosen in CyleTecPayInputViewModel (AddCyleTecPayPayment): the card
        /// reader dialog runs the transaction (AposEdcDialogViewModel with an APOS terminal, else
        /// CyleTecPayDialogViewModel), and a successful one is added as a payment, which may complete the order.
        /// A failed or cancelled one takes back a payment promotion accepted for it.
        /// </summary>
        private void ProcessCyleTecPayPayment(PaymentType paymentType, CyleTecPayModel payModel)
        {
            Action<DialogResult> onClosed = dialogResult =>
            {
                var dialogViewModel = dialogResult.ViewModel as CyleTecPayDialogViewModelBase;
                if (dialogViewModel == null || !dialogViewModel.IsSuccessImageVisible)
                {
                    if (this.OrderViewModel.ApplyPaymentPromo)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = false;
                        this.OrderViewModel.UpdateCalculation();
                    }
                    return;
                }

                var paymentMethod = new PaymentMethod(this, paymentType, payModel.Amount, "cc_master", null, null);
                paymentMethod.PaymentType.Gateway = "cyletec_pay";
                paymentMethod.CyleTecPayInfo = new CyleTecPayInfo() { Amount = payModel.Amount };
                this.Items.Add(paymentMethod);
                OnPropertyChanged("Items");
                AutoCompleteOrder(payModel.Amount);
            };

            if (AppViewModel.AposEdcDevice != null)
            {
                DialogPresenter.Show<AposEdcDialogViewModel>(new NavigationParameter(payModel), new DialogOptions("", DialogButton.Cancel) { HideButtons = true }, onClosed);
            }
            else
            {
                DialogPresenter.Show<CyleTecPayDialogViewModel>(new NavigationParameter(payModel), new DialogOptions("", DialogButton.Cancel) { HideButtons = true }, onClosed);
            }
        }
    }
}
