/*
 * Binds the payment confirmation screen to the nested OrderPaymentModel object of its binding
 * source. Card details, change, totals and the outstanding amount are bound as text, alongside a
 * paid-or-partial image and four visibility flags that pick which layouts show. No binding here
 * has a converter, so each label receives its value exactly as the model exposes it.
 */
using Intersoft.Fensalix;

namespace cyleTec{
    public class PaymentConfirmationBindingProvider : BindingProvider
    {
        public PaymentConfirmationBindingProvider()
        {
            AddBinding("NfcLayout",
                       BindableProperties.IsVisibleProperty,
                       "OrderPaymentModel.NfcVisible");

            AddBinding("CustomerNameLabel",
                       BindableProperties.TextProperty,
                       "OrderPaymentModel.CustomerName");

            AddBinding("SerialNumberLabel",
                       BindableProperties.TextProperty,
                       "OrderPaymentModel.CardNumber");

            // OldAmountLabel is fed from CardAmount, while AmountLabel below is fed from
            // CardNewAmount; label ids and source names do not pair up by name, so check both when
            // changing either.
            AddBinding("OldAmountLabel",
                       BindableProperties.TextProperty,
                       "OrderPaymentModel.CardAmount");

            AddBinding("AmountLabel",
                       BindableProperties.TextProperty,
                       "OrderPaymentModel.CardNewAmount");

            AddBinding("ChangeLabel",
                            BindableProperties.TextProperty,
                            "OrderPaymentModel.Change");

            // TotalPriceLabel here and TotalPaidLabel at the end both read
            // OrderPaymentModel.TotalPaid, so the two labels show the same value.
            AddBinding("TotalPriceLabel",
                            BindableProperties.TextProperty,
                            "OrderPaymentModel.TotalPaid");

            AddBinding("PaidOrPartialImage",
                            BindableProperties.ImageSourceProperty,
                            "OrderPaymentModel.PaidOrPartial");
            // PartialPaidLayout, ChangeLayout and PaidLayout each have their own flag on the
            // model, and nothing here makes them exclusive, so which combination appears depends
            // wholly on those three values.
            AddBinding("PartialPaidLayout",
                            BindableProperties.IsVisibleProperty,
                            "OrderPaymentModel.PartialPaidVisible");

            AddBinding("ChangeLayout",
                            BindableProperties.IsVisibleProperty,
                            "OrderPaymentModel.ChangeVisible");

            AddBinding("PaidLayout",
                            BindableProperties.IsVisibleProperty,
                            "OrderPaymentModel.PaidVisible");

            AddBinding("OutstandingLabel",
                            BindableProperties.TextProperty,
                            "OrderPaymentModel.Outstanding");

            AddBinding("TotalPaidLabel",
                            BindableProperties.TextProperty,
                            "OrderPaymentModel.TotalPaid");
        }
    }
}
