/*
 * Shows a canceled online order by reusing the order loading of NewOnlineOrderDialogViewModel,
 * adding a fixed subtitle, a formatted total and an icon for the payment method. These properties
 * are computed on every read. LoadOrderDetailCore raises change notifications for them after the
 * base class loads the order, so bindings pick up the new values. Confirm only closes the dialog.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Converters;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Integrations.Cyletec;
using System;
using System.Linq;
using System.Text;

namespace cyleTec.ViewModels
{
    public class OrderCanceledOnlineOrderDialogViewModel : NewOnlineOrderDialogViewModel
    {
        public string SubtitleText
        {
            get
            {
                return "Order Canceled";
            }
        }

        public string TotalAmount
        {
            get
            {
                // Without an order the total is an empty string rather than a formatted zero.
                if (Order != null)
                {
                    var cfc = new cyleTec.Converters.CurrencyFormatConverter();
                    return cfc.Convert(Order.TotalAmount);
                }
                else
                    return "";
            }
        }

        public string PaymentImage
        {
            get
            {
                // An icon is chosen only when the order has exactly one transaction; none or
                // several transactions give an empty string and hide the image.
                if (Order != null && Order.Transactions != null && Order.Transactions.Count == 1)
                {
                    var transaction = Order.Transactions.FirstOrDefault();
                    // Cash matches on gateway alone. E-wallets also need a Message and a gateway
                    // that is "cyletec_pay" or the wallet's own name.
                    if (transaction.Gateway == "cash")
                        return "Pay_Cash.png";
                    else if (transaction.Message != null && transaction.Message == "GO-PAY")
                    {
                        // The else-if chain stops at the first matching Message, so a recognised
                        // Message paired with some other gateway returns an empty string instead
                        // of trying the remaining checks.
                        if (transaction.Gateway == "cyletec_pay" || transaction.Gateway == "gopay")
                            return "Pay_gojek.png";
                    }
                    else if (transaction.Message != null && transaction.Message.ToLower() == "dana")
                    {
                        // This and the later Message checks lowercase the value first, so they
                        // match in any letter case, while the previous check needs the exact
                        // uppercase text.
                        if (transaction.Gateway == "cyletec_pay" || transaction.Gateway == "dana")
                            return "dana.png";
                    }
                    else if (transaction.Message != null && transaction.Message.ToLower() == "ovo")
                    {
                        if (transaction.Gateway == "cyletec_pay" || transaction.Gateway == "ovo")
                            return "ovo.jpg";
                    }
                    else if (transaction.Message != null && transaction.Message.ToLower() == "linkaja")
                    {
                        if (transaction.Gateway == "cyletec_pay" || transaction.Gateway == "linkaja")
                            return "linkaja.png";
                    }
                    else if (transaction.Message != null && transaction.Message.ToLower() == "shopeepay")
                    {
                        if (transaction.Gateway == "cyletec_pay" || transaction.Gateway == "shopeepay")
                            return "iconqris.png";
                    }
                }

                return "";
            }
        }

        /// <summary>
        /// Visible whenever PaymentImage yields a file name, so it follows the same
        /// single-transaction and gateway rules.
        /// </summary>
        public bool PaymentImageVisible
        {
            get
            {
                return !string.IsNullOrEmpty(PaymentImage);
            }
        }

        public DelegateCommand ConfirmCommand { get; set; }

        public OrderCanceledOnlineOrderDialogViewModel()
        {
            ConfirmCommand = new DelegateCommand(ExecuteConfirm);
        }

        public void ExecuteConfirm(object parameter)
        {
            OnPropertyChanged("Close");
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }

        /// <summary>
        /// The names are raised after the base call so their values are recomputed from the newly
        /// loaded Order.
        /// </summary>
        public override void LoadOrderDetailCore(Order order)
        {
            base.LoadOrderDetailCore(order);

            OnPropertyChanged("SubtitleText");
            OnPropertyChanged("TotalAmount");
            OnPropertyChanged("PaymentImage");
            OnPropertyChanged("PaymentImageVisible");
        }
    }
}
