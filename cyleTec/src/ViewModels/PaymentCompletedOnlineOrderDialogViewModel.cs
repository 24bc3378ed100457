/*
 * Extends the new-online-order dialog model to show a paid order's summary: a subtitle built from
 * customer fields, a formatted total, and a payment logo picked from the order's single
 * transaction. These display properties are computed on every read and store nothing, so
 * LoadOrderDetailCore raises change notifications for all four after the base handles the order.
 * The confirm command raises a "Close" notification and changes no state.
 */
using cyleTec.Converters;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.IoC;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;
using Microsoft.Threading.Tasks;
using System;
using System.Linq;
using System.Text;

namespace cyleTec.ViewModels
{
    public class PaymentCompletedOnlineOrderDialogViewModel : NewOnlineOrderDialogViewModel
    {
        public DelegateCommand ConfirmCommand { get; set; }
        public string SubtitleText
        {
            // Null parts concatenate as empty, so the two-space separators stay; for example
            // "Ana", "0812" and an empty address give "Ana  0812  ".
            get { return CustomerName + "  " + CustomerPhone + "  " + CustomerAddress; }
        }
        public string TotalAmount
        {
            get
            {
                // Before an order is loaded this returns an empty string instead of a formatted
                // amount.
                if (Order != null)
                {
                    var conv = new CurrencyFormatConverter();
                    return conv.Convert(Order.TotalAmount, false, false);
                }
                return "";
            }
        }

        public string PaymentImage
        {
            get
            {
                // Only an order with exactly one transaction gets a logo; orders with no
                // transactions or with several give an empty string.
                if (Order != null && Order.Transactions != null && Order.Transactions.Count == 1)
                {
                    Transaction trx = Order.Transactions.FirstOrDefault();
                    // Cash is matched on the gateway alone, whatever the message holds.
                    if (trx.Gateway == "cash")
                    {
                        return "Pay_Cash.png";
                    }

                    // Unlike the other wallet checks, the message is not lower-cased here, so only
                    // the exact text "GO-PAY" matches.
                    if (trx.Message != null && trx.Message == "GO-PAY")
                    {
                        // Each e-wallet needs both a matching message and either the shared
                        // "cyletec_pay" gateway or its own gateway name; a mismatch on either
                        // gives no logo.
                        if (trx.Gateway == "cyletec_pay" || trx.Gateway == "gopay")
                        {
                            return "Pay_gojek.png";
                        }
                    }

                    // Lower-casing the message lets "DANA" or "Dana" match, but the gateway
                    // comparison stays case-sensitive, so a gateway of "Dana" gives no logo.
                    if (trx.Message != null && trx.Message.ToLower() == "dana")
                    {
                        if (trx.Gateway == "cyletec_pay" || trx.Gateway == "dana")
                        {
                            return "dana.png";
                        }
                    }

                    if (trx.Message != null && trx.Message.ToLower() == "ovo")
                    {
                        if (trx.Gateway == "cyletec_pay" || trx.Gateway == "ovo")
                        {
                            return "ovo.jpg";
                        }
                    }

                    if (trx.Message != null && trx.Message.ToLower() == "linkaja")
                    {
                        if (trx.Gateway == "cyletec_pay" || trx.Gateway == "linkaja")
                        {
                            return "linkaja.png";
                        }
                    }

                    if (trx.Message != null && trx.Message.ToLower() == "shopeepay")
                    {
                        if (trx.Gateway == "cyletec_pay" || trx.Gateway == "shopeepay")
                        {
                            // ShopeePay returns the QRIS icon rather than an image of its own.
                            return "iconqris.png";
                        }
                    }

                    if (trx.Message != null && trx.Message.ToLower() == "yukk")
                    {
                        if (trx.Gateway == "cyletec_pay" || trx.Gateway == "yukk")
                        {
                            return "yukk.png";
                        }
                    }
                }
                // Reached when no rule matched, which also hides the image through
                // PaymentImageVisible.
                return "";
            }
        }

        public bool PaymentImageVisible
        {
            get
            {
                // Rebuilds PaymentImage on each read, so it always agrees with the current order.
                return !string.IsNullOrEmpty(PaymentImage);
            }
        }

        public PaymentCompletedOnlineOrderDialogViewModel()
        {            
            this.ConfirmCommand = new DelegateCommand(ExecuteConfirm);
        }

        #region Method
        public void ExecuteConfirm(object parameter)
        {
            OnPropertyChanged("Close");
        }
        #endregion

        #region override
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }
        public override void LoadOrderDetailCore(DomainModels.Commerce.Order order)
        {
            // The base call runs first so that the notifications below make bindings read the new
            // order's values.
            base.LoadOrderDetailCore(order);
            OnPropertyChanged("SubtitleText");
            OnPropertyChanged("TotalAmount");
            OnPropertyChanged("PaymentImage");
            OnPropertyChanged("PaymentImageVisible");
        }
        #endregion
    }
}
