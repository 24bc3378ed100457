/*
 * Runs a card payment through a terminal when the dialog is opened with a pay model. Navigated
 * keeps the model, calls Swipe with an empty string, then starts ContinuePayment, which returns at
 * its first await. ContinuePayment converts the amount to an int and awaits the transaction on the
 * app view model. On an OK status it parses the returned JSON into transaction data and ends the
 * dialog through Success; every other outcome ends it through Error.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using System;

namespace cyleTec.ViewModels
{
    public class AposEdcDialogViewModel : CyleTecPayDialogViewModelBase
    {
        CyleTecPayModel PayModel { get; set; }

        public bool IsAddSignatureCommandVisible
        {
            get
            {
                return false;
            }
        }

        public bluetooth.client.server.AposTransactionData CyleTecPayInfo { get; set; }

        public AposEdcDialogViewModel()
            : base() { }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Without a CyleTecPayModel the dialog starts no transaction.
            PayModel = parameter.Data as CyleTecPayModel;
            if (PayModel != null)
            {
                Swipe("");
                ContinuePayment();
            }
        }

        private async void ContinuePayment()
        {
            try
            {
                // An amount that cannot be converted to an int throws here, and the catch below
                // reports it as a failed payment.
                var amount = Convert.ToInt32(PayModel.Amount);
                var result = await AppViewModel.StartAposEdcTransactionCore(amount);
                // A null result and any status other than OK both count as failure; Data is parsed
                // only after an OK status.
                if (result != null && result.Status == bluetooth.client.server.Status.OK)
                {
                    var paymentData = Intersoft.Fensalix.SimpleJson.DeserializeObject<bluetooth.client.server.AposTransactionData>(result.Data);
                    if (paymentData != null)
                    {
                        // The parsed data is stored before Success is called, so CyleTecPayInfo
                        // already holds it by then.
                        CyleTecPayInfo = paymentData;
                        Success();
                    }
                    else
                    {
                        Error("Payment Failed");
                    }
                }
                else
                {
                    Error("Payment Failed");
                }
            }
            catch (Exception)
            {
                Error("Payment Failed");
            }
        }
    }
}
