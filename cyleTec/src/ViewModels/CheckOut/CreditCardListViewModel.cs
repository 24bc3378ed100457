/*
 * Offers credit-card payment types at checkout and passes the chosen one to the transaction that
 * opened the list. Navigated records the sender when it is a TransactionViewModel. It then gathers
 * the configured "external_credit" payment types and adds Visa, MasterCard and AMEX entries for
 * each card enabled in the POS payment settings. When the selected discount lists supported
 * payments, the list is narrowed to those. ExecuteSelect hands the selected item to
 * TransactionViewModel.AddCreditCardPayment and then raises "Close".
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.ViewModels;

using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
    public class CreditCardListViewModel : ListViewModelBase<PaymentType>
    {
        /// <summary>
        /// This is assigned only in Navigated when the sender is a TransactionViewModel. Otherwise
        /// it keeps whatever value it held before.
        /// </summary>
        public TransactionViewModel TransactionViewModel { get; set; }

        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            if (TransactionViewModel != null && parameter is PaymentType)
            {
                TransactionViewModel.AddCreditCardPayment(parameter as PaymentType);
            }
            // "Close" is raised even when no payment was added, for example when
            // TransactionViewModel is null or the parameter is not a PaymentType.
            OnPropertyChanged("Close");
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Sender is TransactionViewModel)
            {
                TransactionViewModel = parameter.Sender as TransactionViewModel;
            }

            var settings = Container.Current.Resolve<CommerceAppSettings>();
            // These three entries get new Guids on every navigation, so the discount's
            // PaymentTypeId lookup below can never match them. They are reached only through the
            // supported payment's Category.
            PaymentType visa = new PaymentType()
            {
                PaymentTypeId = Guid.NewGuid(),
                Name = "Visa",
                Gateway = "external_credit"
            };
            PaymentType mastercard = new PaymentType()
            {
                PaymentTypeId = Guid.NewGuid(),
                Name = "MasterCard",
                Gateway = "external_credit"
            };
            PaymentType amex = new PaymentType()
            {
                PaymentTypeId = Guid.NewGuid(),
                Name = "AMEX",
                Gateway = "external_credit"
            };

            // ToList creates a separate list, so adding the card entries below does not change
            // settings.PaymentTypes.
            var paymentTypes = (from o in settings.PaymentTypes where o.Gateway == "external_credit" select o).ToList();

            if (settings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.VisaEnabled)
            {
                paymentTypes.Add(visa);
            }
            if (settings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.MasterCardEnabled)
            {
                paymentTypes.Add(mastercard);
            }
            if (settings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.AmexEnabled)
            {
                paymentTypes.Add(amex);
            }

            // Put discounted payment
            if (OrderViewModel.SelectedDiscount != null && OrderViewModel.SelectedDiscount.ConditionPropertyModel != null
                && OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel != null
                && OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel.Any())
            {
                // Under a discount, only the matched entries are offered. A card's entry is added
                // by Category even when that card is disabled in the settings. For example,
                // Category "AMEX" with AmexEnabled false still offers AMEX.
                var types = new List<PaymentType>();

                foreach (var supportedPaymentModel in OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel)
                {
                    if (supportedPaymentModel.PaymentTypeId.HasValue)
                    {
                        // A supported payment whose id matches a configured type and that also has
                        // a card Category contributes both entries.
                        var pt = paymentTypes.FirstOrDefault(o => o.PaymentTypeId == supportedPaymentModel.PaymentTypeId.Value);
                        if (pt != null)
                        {
                            types.Add(pt);
                        }
                    }

                    if (supportedPaymentModel.Category == "Visa")
                    {
                        types.Add(visa);
                    }
                    else if (supportedPaymentModel.Category == "MasterCard")
                    {
                        types.Add(mastercard);
                    }
                    else if (supportedPaymentModel.Category == "AMEX")
                    {
                        types.Add(amex);
                    }
                }

                SourceItems = types;
            }
            else
            {
                // With no discount restriction, the order is the configured external_credit types,
                // then the enabled Visa, MasterCard and AMEX entries, in that order.
                SourceItems = paymentTypes;
            }
        }
    }
}
